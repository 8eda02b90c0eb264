/*
 * Star-2 item for slot 1 giving 3 crit and 3 evasion; it grants no skill, so every Skills slot
 * stays null.
 */
using UnityEngine;

/// <summary>
/// 银色吊坠 
/// </summary>
public class Equip_YinSeDiaoZhui : BaseEquip
{
    public Equip_YinSeDiaoZhui()
	{
        //初始化这个装备所有的属性
        Name = "银色吊坠";
        Id = 7;
        Info = "银色吊坠。";
        Star = 2;
        whichBuWei = 1;
        HpMax = 0;
        Power = 0;
        Crt = 3;
        Evd = 3;

    }
}
