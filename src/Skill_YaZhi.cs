/*
 * Defines the opening stun skill, capped at level 2; Info shows 0.5 seconds per level, so Lv 2
 * reads 1.
 */
using System;

public class Skill_YaZhi : BaseSkill
{
    public Skill_YaZhi() {
        this.Name = "压制";
        this.Id = 2;
        this.Type = 2;
        this.MaxLv = 2;
        this.Info = "战斗开始时，眩晕对方0.5秒";
    }

    public override void setInfo() {
        Info = "战斗开始时，眩晕对方" + (Lv * 0.5) + "秒";
    }
}
