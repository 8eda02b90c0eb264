using System;

public class Skill_YaZhiLiChang : BaseSkill
{
    public Skill_YaZhiLiChang() {
        this.Name = "压制力场";
        this.Id = 2;
        this.Type = 2;
        this.MaxLv = 1;
        // Affects both sides, and nothing scales it with level.
        this.Info = "战斗开始时，使双方的攻击力降低50%";
    }

    public override void setInfo() {
       Info = "战斗开始时，使双方的攻击力降低50%";
    }
}
