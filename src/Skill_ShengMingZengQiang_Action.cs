/*
 * At fight start, raises max health by a share of the current HpMax and logs the gain.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_ShengMingZengQiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Truncated twice, before and after scaling: HpMax 1234 at level 1 gives 123, and then the
        // factor is applied.
        int a = (int)(tMan.HpMax * tSkill.Lv * 0.10);
        a = (int)(a * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        tFight.change_HPMax(tMan, a);
        //伤害统计
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = a;
        tDamageCensus.otherInfo = "生命提升";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
    }
}
