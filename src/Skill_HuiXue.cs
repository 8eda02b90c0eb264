/*
 * Defines the regeneration skill: 30 HP per level before the advancement multiplier, so Lv 3
 * starts from 90.
 */
using System;

public class Skill_HuiXue : BaseSkill
{
    public Skill_HuiXue() {
        this.Name = "回血";
        this.Id = 3;
        this.Type = 3;
        this.Info = "每秒回复30点血量";
    }

    public override void setInfo() {
        int HowHeal = Lv * 30;

        HowHeal = (int)(HowHeal * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "每秒回复" + HowHeal + "点血量";
    }
}
