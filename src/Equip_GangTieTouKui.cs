/*
 * Star-2 item for slot 0 with 100 HP, 1 crit and 1 evasion, granting one Skill_FangBao.
 */
using UnityEngine;

/// <summary>
/// 钢铁头盔 
/// </summary>
public class Equip_GangTieTouKui : BaseEquip
{
    public Equip_GangTieTouKui()
	{
        //初始化这个装备所有的属性
        Name = "钢铁头盔";
        Id = 6;
        Info = "钢铁制的头盔，可以有效地减少被爆头的伤害。";
        Star = 2;
        whichBuWei = 0;
        HpMax = 100;
        Power = 0;
        Crt = 1;
        Evd = 1;
        int tLv = 2;
        // Values 90 to 99 pass, so the skill starts at level 2 and rises to 3 with a 10% chance.
        if (Random.Range(0, 100) >= 90)
        {
            tLv = 3;
        }
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_FangBao(tLv);
    }
}
