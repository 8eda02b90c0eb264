/*
 * Defines a five-level, heal-triggered skill; setInfo computes 2 per level with the action's
 * scaling formula, so the text matches the applied attack-speed bonus.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_JiaSuZhiYao : BaseSkill
{
    public Skill_JiaSuZhiYao()
    {
        Name = "加速之药";
        Id = 82;
        Type = 11;
     
        MaxLv = 5;
        Info = "每当你回血时，20%概率在1.5秒内提升2%攻速，可叠加";
    }

    public override void setInfo()
    {
        int HowAdd = Lv * 2;
        HowAdd = (int)(HowAdd * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "每当你回血时，20%概率在1.5秒内提升" + HowAdd + "%攻速，可叠加";
    }  

}
