/*
 * Defines a skill that turns crit into attack 1.1 seconds into a fight; setInfo shows the gain per
 * 10 crit, Lv scaled by the level factor.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_KuangLi : BaseSkill
{
    public Skill_KuangLi()
    {
        Name = "狂力";
        Id = 84;
        Type = 2;
       
        Info = "战斗开始1.1秒后，你每有10点暴击，就获得1点攻击力";
    }

    public override void setInfo()
    {
        int a = Lv;
        a = (int)(a * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "战斗开始1.1秒后，你每有10点暴击，就获得" + a + "点攻击力";
    }
}
