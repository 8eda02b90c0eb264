/*
 * Defines the repeating poison skill: one poison layer per level, scaled by the advancement
 * multiplier and shown in Info.
 */
using System;

public class Skill_ChiXuXiaDu : BaseSkill
{
    public Skill_ChiXuXiaDu() {
        this.Name = "持续下毒";
        this.Id = 77;
        this.Type = 3;
        this.Info = "每0.15秒，使对方中1层毒";
    }

    public override void setInfo() {
        int HowBuff = Lv * 1;

        HowBuff = (int)(HowBuff * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "每0.15秒，使对方中" + HowBuff + "层毒";
    }
}
