/*
 * Defines the extra-attack skill with a single level; Info is fixed text because nothing here
 * scales with level.
 */
using System;

public class Skill_DuoTouGongJi : BaseSkill
{
    public Skill_DuoTouGongJi() {
        this.Name = "多头攻击";
        this.Id = 36;
        this.Type = 3;
        this.MaxLv = 1;
        this.Info = "每0.5秒额外攻击一次（30%概率额外攻击两次）";
    }

    public override void setInfo() {
        Info = "每0.5秒额外攻击一次（30%概率额外攻击两次）";
    }
}
