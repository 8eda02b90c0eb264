/*
 * Star-4 item for slot 2 with 4 power and 4 crit, granting one Skill_GouCi.
 */
using UnityEngine;

/// <summary>
/// 勾月矛
/// </summary>
public class Equip_GouYueMao : BaseEquip
{
    public Equip_GouYueMao()
	{
        //初始化这个装备所有的属性
        Name = "勾月矛";
        Id = 20;
        Info = "勾月矛";
        Star = 4;
        whichBuWei = 2;
        HpMax = 0;
        Power = 4;
        Crt = 4;
        Evd = 0;
        int tLv = 1;
        // Values 90 to 99 pass, so the skill is level 2 with a 10% chance, otherwise level 1.
        if (Random.Range(0, 100) >= 90)
        {
            tLv = 2;
        }
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_GouCi(tLv);
    }
}
