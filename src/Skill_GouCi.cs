/*
 * Defines the hook skill, built with a given level; Info shows the Power multipliers, 2×Lv for
 * damage and 3×Lv for wound layers.
 */
using System;

public class Skill_GouCi : BaseSkill {
    public Skill_GouCi(int tLv) {
        this.Name = "勾刺";
        this.Lv = tLv;
        this.Id = 95;
        this.Type = 3;
        this.Info = "每2秒发动一次勾刺，对对方造成攻击力*2点伤害，并施加攻击力*3层重伤";
    }

    public override void setInfo() {
        Info = "每2秒发动一次勾刺，对对方造成攻击力*" + Lv*2 + "点伤害，并施加攻击力*" + Lv*3 + "层重伤";
    }
}
