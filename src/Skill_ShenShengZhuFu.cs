/*
 * Defines a skill whose level comes from the constructor; each level raises max health, attack,
 * crit and evasion by 10%.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_ShenShengZhuFu : BaseSkill
{
    public Skill_ShenShengZhuFu(int tLv)
    {
        Name = "神圣祝福";
        Id = 92;
        Type = 2;

        Lv = tLv;
        Info = "战斗开始时，提升10%最大生命值、攻击力、暴击和闪避";

    }

    public override void setInfo()
    {
        Info = "战斗开始时，提升" + (Lv * 10) + "%最大生命值、攻击力、暴击和闪避";
    }
}
