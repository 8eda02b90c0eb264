/*
 * Star-6 item for slot 2 with 6 power, 5 crit and 5 evasion, granting Skill_TuLong at a fixed
 * level 1.
 */
using UnityEngine;

/// <summary>
/// 屠龙者 
/// </summary>
public class Equip_TuLongZhe : BaseEquip
{
    public Equip_TuLongZhe()
	{
        //初始化这个装备所有的属性
        Name = "屠龙者";
        Id = 38;
        Info = "屠龙者";
        Star = 6;
        whichBuWei = 2;
        HpMax = 0;
        Power = 6;
        Crt = 5;
        Evd = 5;
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_TuLong(1);
    }
}
