/*
 * Defines a heal-triggered skill that hits the opponent for each 100 healing accumulated; setInfo
 * uses the action's damage formula of 20 per level, scaled.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_ShengMingYiJi : BaseSkill
{
    public Skill_ShengMingYiJi()
    {
        Name = "生命溢击";
        Id = 130;
        Type = 11;

        Info = "每当累积回复足100血量时，对对方造成20点伤害";
    }

    public override void setInfo()
    {
        int tHurt = Lv * 20;
        tHurt = (int)(tHurt * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "每当累积回复足100血量时，对对方造成" + tHurt + "点伤害";

    }
}
