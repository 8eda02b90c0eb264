/*
 * Defines a heal-bonus skill; setInfo shows 2 per level, scaled by the level factor, which matches
 * what its action returns.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_ZhiLiaoJiaCheng : BaseSkill
{
    public Skill_ZhiLiaoJiaCheng()
    {
        Name = "治疗加成";
        Id = 80;
        Type = 11;
     
        Info = "你的所有回血效果+2";
    }

    public override void setInfo()
    {
        int a = Lv * 2;
        a = (int)(a * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "你的所有回血效果+" + a;
    }
}
