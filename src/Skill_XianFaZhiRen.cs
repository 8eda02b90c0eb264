/*
 * Defines the opening-strike skill: Info shows a range of 100 to 200 damage per level, each end
 * scaled separately by the advancement multiplier.
 */
using System;

public class Skill_XianFaZhiRen : BaseSkill
{
    public Skill_XianFaZhiRen() {
        this.Name = "先发制人";
        this.Id = 26;
        this.Type = 2;
        this.Info = "战斗开始时，对对方造成100~200点伤害";
    }

    public override void setInfo() {
        int tMin = Lv * 100;

        tMin = (int)(tMin * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        int tMax = Lv * 200;

        tMax = (int)(tMax * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "战斗开始时，对对方造成" + tMin + "~" + tMax + "点伤害";
    }
}
