/*
 * Star-2 item for slot 5 with no stat bonuses, granting only Skill_ShengMingHuiFu.
 */
using UnityEngine;

/// <summary>
/// 小红药
/// </summary>
public class Equip_XiaoHongYao : BaseEquip
{
    public Equip_XiaoHongYao()
	{
        //初始化这个装备所有的属性
        Name = "小红药";
        Id = 11;
        Info = "小红药";
        Star = 2;
        whichBuWei = 5;
        HpMax = 0;
        Power = 0;
        Crt = 0;
        Evd = 0;
        int tLv = 3;
        // Values 70 to 99 pass, so the skill starts at level 3 and rises to 4 with a 30% chance.
        if (UnityEngine.Random.Range(0, 100) >= 70)
        {
            tLv = 4;
        }
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_ShengMingHuiFu(tLv);
    }
}
