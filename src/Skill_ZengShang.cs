/*
 * Adds a flat Lv * 2 on every call, scaled by the level factor that setInfo also shows; Action
 * never reads tDam or rolls a chance, and logs the bonus for the attacker.
 */
using UnityEngine;

public class Skill_ZengShang : BaseSkill
{
    public Skill_ZengShang()
    {
        Name = "增伤";
        Id = 14;
        Type = 6;
        Info = "你造成的所有伤害+2";
    }

    public override void setInfo()
    {
        int tNum = Lv * 2;
        tNum = (int)(tNum * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "你造成的所有伤害+" + tNum;
    }
}

public class Skill_ZengShang_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int num = tSkill.Lv * 2;
        // Lv 3 gives 6 before scaling. If Lv / JinJieNeedLv is integer division, the factor rises
        // only when Lv reaches a multiple of JinJieNeedLv.
        num = (int)(num * (1 + tSkill.Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
        baseDamageCensus.Name = tSkill.Name;
        baseDamageCensus.Type = 2;
        baseDamageCensus.tNumber = num;
        baseDamageCensus.otherInfo = "伤害提升";
        tFight.Fight_Add_OneDamageCensus(baseDamageCensus, Damer.Where);
        return num;
    }
}
