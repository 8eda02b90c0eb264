using System;

public class Skill_DingShiXiuBu : BaseSkill
{
    public Skill_DingShiXiuBu() {
        this.Name = "定时修补";
        this.Id = 73;
        this.Type = 3;
        this.MaxLv = 3;
        // Level is capped by MaxLv 3.
        this.Info = "每2秒，获得5层护甲";
    }

    public override void setInfo() {
        int tMax_Hp = Lv * 5;

        tMax_Hp = (int)(tMax_Hp * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = "每2秒，获得" + tMax_Hp + "层护甲";
    }
}
