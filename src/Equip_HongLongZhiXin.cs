/*
 * Star-6 item for slot 1 with 300 HP and 3 power, granting Skill_LiLiangYuanQuan at a fixed level
 * 1.
 */
using UnityEngine;

/// <summary>
/// 红龙之心
/// </summary>
public class Equip_HongLongZhiXin : BaseEquip
{
    public Equip_HongLongZhiXin()
	{
        //初始化这个装备所有的属性
        Name = "红龙之心";
        Id = 31;
        Info = "红龙的心脏制成的项链，可以源源不断地提供力量。";
        Star = 6;
        whichBuWei = 1;
        HpMax = 300;
        Power = 3;
        Crt = 0;
        Evd = 0;
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_LiLiangYuanQuan(1);
    }
}
