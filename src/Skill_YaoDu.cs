/*
 * Defines a heal-triggered skill that applies buff_1_duzhuang layers to the opponent; setInfo uses
 * the action's layer formula, Lv scaled by the level factor.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_YaoDu : BaseSkill
{
    public Skill_YaoDu()
    {
        Name = "药毒";
        Id = 81;
        Type = 11;
     
        Info = "每当你回血时，80%概率使对方中1层毒";
    }

    public override void setInfo()
    {
        int HowAdd = Lv;
        HowAdd = (int)(HowAdd * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "每当你回血时，80%概率使对方中" + HowAdd + "层毒";
    }
}
