/*
 * Defines the cannon skill: damage is 200 per level before the advancement multiplier, so Lv 2
 * starts from 400 before scaling.
 */
using System;

public class Skill_ChaoMoFaPao : BaseSkill
{
    public Skill_ChaoMoFaPao() {
        this.Name = "超魔法炮";
        this.Id = 118;
        this.Type = 3;
        this.Info = "每2秒，发射超魔法炮，对对方造成200点伤害。该技能可以暴击造成双倍伤害";
    }

    public override void setInfo() {
        int tHurt = Lv * 200;

        tHurt = (int)(tHurt * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "每2秒，发射超魔法炮，对对方造成" + tHurt + "点伤害。该技能可以暴击造成双倍伤害";
    }
}
