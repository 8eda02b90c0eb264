/*
 * Defines the attack-to-max-HP skill: 8 max HP per level for each attack point, before the
 * advancement multiplier, shown in Info.
 */
using System;

public class Skill_YiGongQuShou : BaseSkill
{
    public Skill_YiGongQuShou() {
        this.Name = "以攻取守";
        this.Id = 31;
        this.Type = 2;
        this.Info = "战斗开始时，每有1点攻击力，本场战斗获得8点最大生命值";
    }

    public override void setInfo() {
        int tAdd_MaxHp = Lv * 8;

        tAdd_MaxHp = (int)(tAdd_MaxHp * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "战斗开始时，每有1点攻击力，本场战斗获得" + tAdd_MaxHp + "点最大生命值";
    }
}
