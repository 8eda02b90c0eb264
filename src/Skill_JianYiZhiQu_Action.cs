/*
 * Heals the owner once per second. The heal grows with skill level and with SpellCount, which
 * Action_AfterBeDam raises by one on every call, so later ticks heal more.
 */
using System;

public class Skill_JianYiZhiQu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // EnemyLv is captured as a marker of this fight. A pending tick that finds a different
        // value at run time stops the chain.
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(1, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                //回复
                int tNumber = tSkill.Lv * (1 + tSkill.SpellCount);
                tNumber = (int)(tNumber * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
                tFight.HealHP(tMan, tNumber);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 1;
                tC.tNumber = tNumber;
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }

    public void Action_AfterBeDam(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        tSkill.SpellCount++;
    }

}
