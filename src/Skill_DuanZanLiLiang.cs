/*
 * Defines a skill that raises attack for the first 2 seconds; setInfo uses the action's formula,
 * so the shown number matches the applied bonus.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_DuanZanLiLiang : BaseSkill
{
    public Skill_DuanZanLiLiang()
    {
        Name = "短暂力量";
        Id = 24;
        Type = 2;
       
        Info = "战斗的前2秒提升6点攻击力";

    }

    public override void setInfo()
    {
        int a = Lv * 6;
        a = (int)(a * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "战斗的前2秒提升" + a + "点攻击力";

    }
}
