/*
 * Waits 6 seconds, then heals the owner once by a level-scaled amount and logs it as a type 1
 * entry; there is no reschedule.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_YanChiBuJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(6, () =>
        {    
            // The only condition is that EnemyLv still matches, which keeps a heal from a previous
            // fight from landing in a new one.
            if (tFight.EnemyLv == tFightIsTheFight) {
                int HowHeal = tSkill.Lv * 250;

                HowHeal = (int)(HowHeal * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                tFight.HealHP(tMan, HowHeal);
                
                BaseDamageCensus t_Data = new BaseDamageCensus();
                t_Data.Name = tSkill.Name;
                t_Data.Type = 1;
                t_Data.tNumber = HowHeal;
                tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
            }
        });
    }
}
