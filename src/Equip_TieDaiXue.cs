/*
 * Star-3 item for slot 4 with 50 HP and 5 evasion, granting one Skill_XunGong.
 */
using UnityEngine;

/// <summary>
/// 铁带靴
/// </summary>
public class Equip_TieDaiXue : BaseEquip
{
    public Equip_TieDaiXue()
	{
        //初始化这个装备所有的属性
        Name = "铁带靴";
        Id = 16;
        Info = "铁带靴";
        Star = 3;
        whichBuWei = 4;
        HpMax = 50;
        Power = 0;
        Crt = 0;
        Evd = 5;
        int tLv = 1;
        // Values 90 to 99 pass, so the skill is level 2 with a 10% chance, otherwise level 1.
        if (Random.Range(0, 100) >= 90)
        {
            tLv = 2;
        }
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_XunGong(tLv);
    }
}
