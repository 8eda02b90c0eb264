using System;

public class Skill_HuiXue : BaseSkill
{
    public Skill_HuiXue() {
        this.Name = "回血";
        this.Id = 3;
        this.Type = 3;
        // Heals every second, 30 per level before the multiplier.
        this.Info = "每秒回复30点血量";
    }

    public override void setInfo() {
        int tMax_Hp = Lv * 30;

        tMax_Hp = (int)(tMax_Hp * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "每秒回复" + tMax_Hp + "点血量";
    }
}
