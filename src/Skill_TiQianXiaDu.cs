/*
 * Defines the opening poison skill, capped at level 5: 27 layers per level before the advancement
 * multiplier, shown in Info.
 */
using System;

public class Skill_TiQianXiaDu : BaseSkill
{
    public Skill_TiQianXiaDu() {
        this.Name = "提前下毒";
        this.Id = 74;
        this.Type = 2;
        this.MaxLv = 5;
        this.Info = "战斗开始时，使对方中27层毒";
    }

    public override void setInfo() {
        int HowBuff = Lv * 27;

        HowBuff = (int)(HowBuff * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "战斗开始时，使对方中" + HowBuff + "层毒";
    }
}
