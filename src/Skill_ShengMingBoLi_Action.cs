/*
 * Deals a level-independent hit of 25% of the opponent's HpMax through CostHP, with the fighter as
 * the source, and logs it under census Type 0.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_ShengMingBoLi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {

        // Truncated: HpMax 1234 gives 308.5, so 308.
        int a = (int)(tFight.GetThe_DuiShou(tMan).HpMax * 0.25);
        BaseDam tDam = new BaseDam();
        tDam.HowDam = a;
        tDam.Type = 2;
        tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, tDam);
        //伤害统计
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 0;
        tDamageCensus.tNumber = a;
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
    }
}
