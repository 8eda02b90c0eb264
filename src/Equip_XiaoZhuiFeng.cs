/*
 * Star-4 item for slot 4 with 3 crit and 4 evasion, granting one Skill_ZhuiFeng.
 */
using UnityEngine;

/// <summary>
/// 小追风
/// </summary>
public class Equip_XiaoZhuiFeng : BaseEquip
{
    public Equip_XiaoZhuiFeng()
	{
        //初始化这个装备所有的属性
        Name = "小追风";
        Id = 22;
        Info = "小追风";
        Star = 4;
        whichBuWei = 4;
        HpMax = 0;
        Power = 0;
        Crt = 3;
        Evd = 4;
        // The upper bound is exclusive, so the level is 9, 10, 11 or 12.
        int tLv = UnityEngine.Random.Range(9, 13);
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_ZhuiFeng(tLv);
    }
}
