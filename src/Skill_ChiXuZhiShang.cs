/*
 * Defines the repeating heavy-wound skill: 25 layers per level before the advancement multiplier,
 * so Lv 2 starts from 50.
 */
using System;

public class Skill_ChiXuZhiShang : BaseSkill
{
    public Skill_ChiXuZhiShang() {
        this.Name = "持续致伤";
        this.Id = 65;
        this.Type = 3;
        this.Info = "每0.5秒，对对方施加25层重伤";
    }

    public override void setInfo() {
        int HowBuff = Lv * 25;

        HowBuff = (int)(HowBuff * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "每0.5秒，对对方施加" + HowBuff + "层重伤";
    }
}
