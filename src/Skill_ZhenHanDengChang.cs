/*
 * Defines the entrance stun skill with a single level; Info shows 1.5 seconds per level.
 */
using System;

public class Skill_ZhenHanDengChang : BaseSkill
{
    public Skill_ZhenHanDengChang() {
        this.Name = "震撼登场";
        this.Id = 2;
        this.Type = 2;
        this.MaxLv = 1;
        this.Info = "战斗开始时，眩晕对方1.5秒";
    }

    public override void setInfo() {
        Info = "战斗开始时，眩晕对方" + (Lv*1.5) + "秒";
    }
}
