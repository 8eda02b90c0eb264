/*
 * Raises critical damage: on a crit, Action returns 15% of HowDam per level, times the level
 * factor 1 + Lv / JinJieNeedLv * JinJieBeiShu that setInfo also applies to its text, and logs the
 * amount for the attacker.
 */
using UnityEngine;

public class Skill_BaoShang : BaseSkill
{
    public Skill_BaoShang()
    {
        Name = "暴伤";
        Id = 34;
        Type = 6;
        Info = "暴击伤害提升15%";
    }

    public override void setInfo()
    {
        int tNum = Lv * 15;
        tNum = (int)(tNum * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "暴击伤害提升" + tNum + "%";
    }
}

public class Skill_BaoShang_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (tDam.isCrt)
        {
            // Example: HowDam 200 at Lv 2 gives 200 * 2 * 0.15 = 60 before the factor; non-crit
            // hits return 0 and log nothing.
            int num = (int)(tDam.HowDam * tSkill.Lv * 0.15);
            num = (int)(num * (1 + tSkill.Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 2;
            baseDamageCensus.tNumber = num;
            baseDamageCensus.otherInfo = "伤害提升";
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, Damer.Where);
            return num;
        }
        return 0;
    }
}
