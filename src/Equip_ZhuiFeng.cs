/*
 * Star-5 item for slot 4 with 4 crit and 5 evasion, granting Skill_ZhuiFeng.
 */
using UnityEngine;

/// <summary>
/// 追风
/// </summary>
public class Equip_ZhuiFeng : BaseEquip
{
    public Equip_ZhuiFeng()
	{
        //初始化这个装备所有的属性
        Name = "追风";
        Id = 28;
        Info = "追风";
        Star = 5;
        whichBuWei = 4;
        HpMax = 0;
        Power = 0;
        Crt = 4;
        Evd = 5;
        // The upper bound is exclusive, so the level is 13 to 16.
        int tLv = UnityEngine.Random.Range(13, 17);
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_ZhuiFeng(tLv);
    }
}
