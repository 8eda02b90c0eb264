/*
 * Defines a skill that raises max health at fight start by 10% per level, scaled by the level
 * factor; the text matches the action's formula.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_ShengMingZengQiang : BaseSkill
{
    public Skill_ShengMingZengQiang()
    {
        Name = "生命增强";
        Id = 87;
        Type = 2;

        Info = "战斗开始时，提升10%最大生命值";

    }

    public override void setInfo()
    {
        int a = Lv * 10;
        a = (int)(a * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "战斗开始时，提升" + a + "%最大生命值";

    }
}
