/*
 * Defines the holy-shield skill, capped at level 5: one layer per level, then the advancement
 * multiplier, shown in Info.
 */
using System;

public class Skill_GuangZhiDun : BaseSkill
{
    public Skill_GuangZhiDun() {
        this.Name = "光之盾";
        this.Id = 59;
        this.Type = 3;
        this.MaxLv = 5;
        this.Info = "每秒获得1层圣盾";
    }

    public override void setInfo() {
        int HowBuff = Lv;

        HowBuff = (int)(HowBuff * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "每秒获得" + HowBuff + "层圣盾";
    }
}
