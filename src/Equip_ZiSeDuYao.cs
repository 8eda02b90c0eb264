/*
 * Star-4 item for slot 5 with no stat bonuses, granting only Skill_ZiDu.
 */
using UnityEngine;

/// <summary>
/// 紫色毒药
/// </summary>
public class Equip_ZiSeDuYao : BaseEquip
{
    public Equip_ZiSeDuYao()
	{
        //初始化这个装备所有的属性
        Name = "紫色毒药";
        Id = 23;
        Info = "紫色毒药";
        Star = 4;
        whichBuWei = 5;
        HpMax = 0;
        Power = 0;
        Crt = 0;
        Evd = 0;
        int tLv = 5;
        // Values 50 to 99 pass, so the level is 5 or 6 with equal chance.
        if (UnityEngine.Random.Range(0, 100) >= 50)
        {
            tLv = 6;
        }
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_ZiDu(tLv);
    }
}
