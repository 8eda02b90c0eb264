/*
 * At fight start, raises max health by 30% of the current HpMax, whatever the skill level, and
 * logs the gain.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_ChaoJiShengMing_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // The cast truncates: HpMax 1005 gives 301.5, so 301 is added and logged.
        int a = (int)(tMan.HpMax * 0.30);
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
