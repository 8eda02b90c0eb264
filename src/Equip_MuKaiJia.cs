/*
 * Star-2 item for slot 3 giving 200 max HP and one Skill_KangGong.
 */
using UnityEngine;

/// <summary>
/// 木铠甲
/// </summary>
public class Equip_MuKaiJia : BaseEquip
{
    public Equip_MuKaiJia()
	{
        //初始化这个装备所有的属性
        Name = "木铠甲";
        Id = 9;
        Info = "木铠甲";
        Star = 2;
        whichBuWei = 3;
        HpMax = 200;
        Power = 0;
        Crt = 0;
        Evd = 0;
        int tLv = 1;
        // Values 90 to 99 pass, so the skill is level 2 with a 10% chance, otherwise level 1.
        if (Random.Range(0, 100) >= 90)
        {
            tLv = 2;
        }
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_KangGong(tLv);
    }
}
