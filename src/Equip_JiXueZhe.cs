/*
 * Star-5 item for slot 2 with 5 power, 2 crit and 3 evasion, granting Skill_JiXue at a fixed level
 * 1.
 */
using UnityEngine;

/// <summary>
/// 汲血者
/// </summary>
public class Equip_JiXueZhe : BaseEquip
{
    public Equip_JiXueZhe()
	{
        //初始化这个装备所有的属性
        Name = "汲血者";
        Id = 37;
        Info = "汲血者";
        Star = 5;
        whichBuWei = 2;
        HpMax = 0;
        Power = 5;
        Crt = 2;
        Evd = 3;
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_JiXue(1);
    }
}
