/*
 * Star-4 item for slot 0 with 250 HP and 1 power, granting one Skill_JianDing.
 */
using UnityEngine;

/// <summary>
/// 坚定头盔 
/// </summary>
public class Equip_JianDingTouKui : BaseEquip
{
    public Equip_JianDingTouKui()
	{
        //初始化这个装备所有的属性
        Name = "坚定头盔";
        Id = 18;
        Info = "坚定头盔。";
        Star = 4;
        whichBuWei = 0;
        HpMax = 250;
        Power = 1;
        Crt = 0;
        Evd = 0;
        int tLv = 1;
        // Values 90 to 99 pass, so the skill is level 2 with a 10% chance, otherwise level 1.
        if (Random.Range(0, 100) >= 90)
        {
            tLv = 2;
        }
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_JianDing(tLv);
    }
}
