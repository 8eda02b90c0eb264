/*
 * Defines the opening armor skill, capped at level 3: 13 layers per level before the advancement
 * multiplier, shown in Info.
 */
using System;

public class Skill_ZhanQianHuJia : BaseSkill
{
    public Skill_ZhanQianHuJia() {
        this.Name = "战前护甲";
        this.Id = 71;
        this.Type = 2;
        this.MaxLv = 3;
        this.Info = "战斗开始时，获得13层护甲";
    }

    public override void setInfo() {
        int HowBuff = Lv * 13;

        HowBuff = (int)(HowBuff * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "战斗开始时，获得" + HowBuff + "层护甲";
    }
}
