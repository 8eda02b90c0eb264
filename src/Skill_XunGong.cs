/*
 * Defines the evasion-to-crit skill, built with a given level that is shown directly in Info.
 */
using System;

public class Skill_XunGong : BaseSkill
{
    public Skill_XunGong(int tLv) {
        this.Name = "迅攻";
        this.Id = 105;
        this.Type = 2;
        this.Lv = tLv;
        this.Info = "战斗开始时，你每有5点闪避，就获得1点暴击";
    }

    public override void setInfo() {
        Info = "战斗开始时，你每有5点闪避，就获得" + Lv + "点暴击";
    }
}
