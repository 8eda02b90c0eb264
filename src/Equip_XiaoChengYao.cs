/*
 * Star-3 item for slot 5 with no stat bonuses, granting two skills that fill Skills slots 0 and 1.
 */
using UnityEngine;

/// <summary>
/// 小橙药
/// </summary>
public class Equip_XiaoChengYao : BaseEquip
{
    public Equip_XiaoChengYao()
	{
        //初始化这个装备所有的属性
        Name = "小橙药";
        Id = 17;
        Info = "小橙药";
        Star = 3;
        whichBuWei = 5;
        HpMax = 0;
        Power = 0;
        Crt = 0;
        Evd = 0;
        int tLv = 6;
        // Values 90 to 99 pass, so both skills share level 6, or level 7 with a 10% chance.
        if (UnityEngine.Random.Range(0, 100) >= 90)
        {
            tLv = 7;
        }
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_JieDu(tLv);
        Skills[1] = new Skill_LiaoShang(tLv);
    }
}
