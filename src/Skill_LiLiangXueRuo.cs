/*
 * Defines a skill that lowers the opponent's attack at fight start by 2 per level, scaled by the
 * level factor.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_LiLiangXueRuo : BaseSkill
{
    public Skill_LiLiangXueRuo()
    {
        Name = "力量削弱";
        Id = 18;
        Type = 2;
       
        Info = "战斗开始时，降低对方2点攻击力";
    }
    public override void setInfo()
    {
        int a = Lv * 2;
        a = (int)(a * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "战斗开始时，降低对方" + a + "点攻击力";
    }
}
