/*
 * Holds this skill's name, id, level cap and text; setInfo inserts Lv as the number of dodge
 * points removed.
 */
using UnityEngine;

public class Skill_KanPoShenYing : BaseSkill {
    public Skill_KanPoShenYing() {
        this.Name = "看破身影";
        this.Id = 1;
        this.Type = 4;
        this.MaxLv = 1;
        this.Info = "每次成功攻击到对方时，减少对方1点闪避";
    }

    public override void setInfo()
    {
        this.Info = "每次成功攻击到对方时，减少对方" + this.Lv + "点闪避";
    }
}
