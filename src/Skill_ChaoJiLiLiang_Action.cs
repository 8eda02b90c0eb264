/*
 * At fight start, raises attack by 30% of the fighter's current Power, whatever the skill level,
 * and logs the gain.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_ChaoJiLiLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // The cast truncates toward zero: Power 47 gives 14.1, so 14 is added and logged.
        int a = (int)(tMan.Power * 0.30);
        tFight.change_Power(tMan, a);
        //伤害统计
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = a;
        tDamageCensus.otherInfo = "攻击提升";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);

    }
}
