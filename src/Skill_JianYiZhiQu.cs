/*
 * Defines a skill of type -1 capped at level 10; Info shows the scaled level as both the base
 * regeneration and the per-hit increase.
 */
using System;

public class Skill_JianYiZhiQu : BaseSkill
{
    public Skill_JianYiZhiQu() {
        this.Name = "坚毅之躯";
        this.Id = 129;
        this.Type = -1;
        this.MaxLv = 10;
        this.Info = "每秒回复1点血量。每受到1次攻击，该回复量提升1点";
    }

    public override void setInfo() {
        int tLv = Lv;

        tLv = (int)(tLv * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "每秒回复" + tLv + "点血量。每受到1次攻击，该回复量提升" + tLv + "点";
    }
}
