/*
 * Star-5 item for slot 2 with 6 power and 6 crit, granting Skill_YeXingZhongJi at a fixed level 1.
 */
using UnityEngine;

/// <summary>
/// 野性狼牙棒
/// </summary>
public class Equip_YeXingLangYaBang : BaseEquip
{
    public Equip_YeXingLangYaBang()
	{
        //初始化这个装备所有的属性
        Name = "野性狼牙棒";
        Id = 26;
        Info = "野性狼牙棒";
        Star = 5;
        whichBuWei = 2;
        HpMax = 0;
        Power = 6;
        Crt = 6;
        Evd = 0;
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_YeXingZhongJi(1);
    }
}
