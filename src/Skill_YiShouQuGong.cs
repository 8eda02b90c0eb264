/*
 * Defines the max-HP-to-attack skill: one attack per level for each 400 max HP, before the
 * advancement multiplier, shown in Info.
 */
using System;

public class Skill_YiShouQuGong : BaseSkill
{
    public Skill_YiShouQuGong() {
        this.Name = "以守取攻";
        this.Id = 32;
        this.Type = 2;
        this.Info = "战斗开始时，每有400点最大生命值，本场战斗获得1点攻击力";
    }

    public override void setInfo() {
        int tAdd_Att = Lv;

        tAdd_Att = (int)(tAdd_Att * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "战斗开始时，每有400点最大生命值，本场战斗获得" + tAdd_Att + "点攻击力";
    }
}
