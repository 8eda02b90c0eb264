/*
 * Star-5 item for slot 1 with 200 HP and 2 each of power, crit and evasion, granting
 * Skill_ShenShengZhuFu at level 1.
 */
using UnityEngine;

/// <summary>
/// 金黄的神圣 
/// </summary>
public class Equip_JinHuangDeShenSheng : BaseEquip
{
    public Equip_JinHuangDeShenSheng()
	{
        //初始化这个装备所有的属性
        Name = "金黄的神圣";
        Id = 25;
        Info = "金黄的神圣。";
        Star = 5;
        whichBuWei = 1;
        HpMax = 200;
        Power = 2;
        Crt = 2;
        Evd = 2;
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_ShenShengZhuFu(1);
    }
}
