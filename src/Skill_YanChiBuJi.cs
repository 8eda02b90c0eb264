/*
 * Defines the delayed-supply skill: 250 HP per level before the advancement multiplier, healed six
 * seconds into the fight.
 */
using System;

public class Skill_YanChiBuJi : BaseSkill
{
    public Skill_YanChiBuJi() {
        this.Name = "延迟补给";
        this.Id = 27;
        this.Type = 2;
        this.Info = "战斗第6秒时，回复250点血量";
    }

    public override void setInfo() {
        int HowHeal = Lv * 250;

        HowHeal = (int)(HowHeal * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "战斗第6秒时，回复" + HowHeal + "点血量";
    }
}
