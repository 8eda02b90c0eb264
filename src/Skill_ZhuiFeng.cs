/*
 * Defines the attack-speed skill; the level is clamped to MaxLv 30, one percent per level.
 */
using System;

public class Skill_ZhuiFeng : BaseSkill
{
    public Skill_ZhuiFeng(int tLv) {
        this.Name = "追风";
        this.Id = 101;
        this.Type = 2;
        this.MaxLv = 30;

        // A requested level of 45 becomes 30, while 10 stays 10.
        Lv = tLv < MaxLv ? tLv : MaxLv;
        Info = "战斗开始时，提升1%攻速";
    }

    public override void setInfo() {
        Info = "战斗开始时，提升" + Lv + "%攻速";
    }
}
