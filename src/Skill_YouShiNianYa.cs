/*
 * Scales damage with remaining health, returning HowDam * (Hp / HpMax) * 0.2 * Lv before the level
 * factor and logging it for the attacker; MaxLv is 5.
 */
using UnityEngine;

public class Skill_YouShiNianYa : BaseSkill
{
    public Skill_YouShiNianYa()
    {
        Name = "优势碾压";
        Id = 54;
        Type = 6;
        MaxLv = 5;
        Info = "你每有10%生命值，造成的伤害就增加2%";
    }

    public override void setInfo()
    {
        int tNum = Lv * 2;
        tNum = (int)(tNum * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "你每有10%生命值，造成的伤害就增加" + tNum + "%";
    }
}

public class Skill_YouShiNianYa_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // The cast makes the ratio floating-point, and it grows smoothly rather than in whole
        // tenths: Hp 50 of 100 at Lv 2 gives 0.5 / 10 * 2 * 2 = 0.2, so HowDam 100 returns 20.
        double num = (double)Damer.Hp / Damer.HpMax / 10d * 2d * tSkill.Lv;
        int tNum = (int)(tDam.HowDam * num);
        tNum = (int)(tNum * (1 + tSkill.Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
        baseDamageCensus.Name = tSkill.Name;
        baseDamageCensus.Type = 2;
        baseDamageCensus.tNumber = tNum;
        baseDamageCensus.otherInfo = "伤害提升";
        tFight.Fight_Add_OneDamageCensus(baseDamageCensus, Damer.Where);
        return tNum;
    }
}
