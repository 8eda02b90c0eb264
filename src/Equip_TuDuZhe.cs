/*
 * Star-5 item for slot 2 with 5 power, 1 crit and 4 evasion, granting Skill_TuDu at a fixed level
 * 1.
 */
using UnityEngine;

/// <summary>
/// 涂毒者 
/// </summary>
public class Equip_TuDuZhe : BaseEquip
{
    public Equip_TuDuZhe()
	{
        //初始化这个装备所有的属性
        Name = "涂毒者";
        Id = 36;
        Info = "涂毒者";
        Star = 5;
        whichBuWei = 2;
        HpMax = 0;
        Power = 5;
        Crt = 1;
        Evd = 4;
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_TuDu(1);
    }
}
