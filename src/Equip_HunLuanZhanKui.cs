/*
 * Star-6 item for slot 0 with 500 HP, 3 power, 5 crit and 1 evasion, granting Skill_HunLuanGongJi
 * at level 1.
 */
using UnityEngine;

/// <summary>
/// 混乱战盔
/// </summary>
public class Equip_HunLuanZhanKui : BaseEquip
{
    public Equip_HunLuanZhanKui()
	{
        //初始化这个装备所有的属性
        Name = "混乱战盔";
        Id = 30;
        Info = "混乱战盔";
        Star = 6;
        whichBuWei = 0;
        HpMax = 500;
        Power = 3;
        Crt = 5;
        Evd = 1;
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_HunLuanGongJi(1);

    }
}
