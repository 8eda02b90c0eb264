/*
 * Boosts damage while the attacker's health is low: below 40% of HpMax, Action returns 20% of
 * HowDam per level, scaled by the level factor that setInfo also shows, and logs it for the
 * attacker.
 */
using UnityEngine;

public class Skill_LieShiFanKang : BaseSkill
{
    public Skill_LieShiFanKang()
    {
        Name = "劣势反抗";
        Id = 55;
        Type = 6;
        Info = "你的生命值低于40%时，造成的伤害增加20%";
    }
    
    public override void setInfo()
    {
        int tNum = Lv * 20;
        tNum = (int)(tNum * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "你的生命值低于40%时，造成的伤害增加" + tNum + "%";
    }
}

public class Skill_LieShiFanKang_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // The test is strict: with HpMax 100, Hp 40 gets no bonus and Hp 39 does.
        if (Damer.Hp < Damer.HpMax * 0.4)
        {
            double num = tSkill.Lv * 0.2;
            // HowDam 50 at Lv 2 gives 50 * 0.4 = 20 before scaling.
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
        return 0;
    }
}
