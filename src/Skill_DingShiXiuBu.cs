/*
 * Defines the self-armor skill, capped at level 3: 5 armor layers per level, then the advancement
 * multiplier, shown in Info.
 */
using System;

public class Skill_DingShiXiuBu : BaseSkill
{
    public Skill_DingShiXiuBu() {
        this.Name = "定时修补";
        this.Id = 73;
        this.Type = 3;
        this.MaxLv = 3;
        this.Info = "每2秒，获得5层护甲";
    }

    public override void setInfo() {
        int HowBuff = Lv * 5;

        HowBuff = (int)(HowBuff * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "每2秒，获得" + HowBuff + "层护甲";
    }
}
