/*
 * Defines the opening holy-shield skill, capped at level 5: 4 layers per level before the
 * advancement multiplier, so Lv 5 starts from 20.
 */
using System;

public class Skill_ZhanQianShengDun : BaseSkill
{
    public Skill_ZhanQianShengDun() {
        this.Name = "战前圣盾";
        this.Id = 58;
        this.Type = 2;
        this.MaxLv = 5;
        this.Info = "战斗开始时，获得4层圣盾";
    }

    public override void setInfo() {
        int HowBuff = Lv * 4;

        HowBuff = (int)(HowBuff * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "战斗开始时，获得" + HowBuff + "层圣盾";
    }
}
