/*
 * Defines the mutual-damage skill: base damage is 10 per level, scaled by the shared advancement
 * multiplier and written into Info.
 */
using System;

public class Skill_BaiRenZhan : BaseSkill
{
    public Skill_BaiRenZhan() {
        this.Name = "白刃战";
        this.Id = 41;
        this.Type = 3;
        this.Info = "每0.25秒，双方对对方造成10点伤害";
    }

    public override void setInfo() {
        int tHurt = Lv * 10;

        tHurt = (int)(tHurt * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "每0.25秒，双方对对方造成" + tHurt + "点伤害";
    }
}
