/*
 * Defines a skill that moves attack from the opponent to the fighter at fight start: 1 per level,
 * scaled by the level factor.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_QieQuLiLiang : BaseSkill
{
    public Skill_QieQuLiLiang()
    {
        Name = "窃取力量";
        Id = 52;
        Type = 2;
       
        Info = "战斗开始时，窃取对方1点攻击力";

    }

    public override void setInfo()
    {
        int a = Lv;
        a = (int)(a * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "战斗开始时，窃取对方" + a + "点攻击力";
    }
}
