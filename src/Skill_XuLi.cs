/*
 * Defines the charge-up skill: 9 attack per level before the advancement multiplier, granted five
 * seconds into the fight.
 */
using System;

public class Skill_XuLi : BaseSkill
{
    public Skill_XuLi() {
        this.Name = "蓄力";
        this.Id = 28;
        this.Type = 2;
        this.Info = "战斗开始5秒后，本场战斗获得9点攻击力";
    }

    public override void setInfo() {
        int tAdd_Att = Lv * 9;

        tAdd_Att = (int)(tAdd_Att * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "战斗开始5秒后，本场战斗获得" + tAdd_Att + "点攻击力";
    }
}
