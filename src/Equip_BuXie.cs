/*
 * Star-1 item with small HP, power and evasion bonuses and a Skill_ZuiDun; whichBuWei keeps its
 * default of 0.
 */
using UnityEngine;

public class Equip_BuXie : BaseEquip
{
    public Equip_BuXie()
	{
        //自己初始化
        Skills[0] = new Skill_ZuiDun();
        Name = "布鞋";
        Id = 0;
        Info = "普通的布鞋";
        Star = 1;
        HpMax = 10;
        Power = 1;
        Crt = 0;
        Evd = 1;
    }
}
