/*
 * Runs a repeating cycle that sets tSkill.SpellCount_Two to 1 every 1.5 seconds and clears it 0.7
 * seconds later. While the flag is 1, Action_BeDamChangeDam returns 99999 for type 2 or 3 damage
 * and logs an entry; otherwise it returns 0.
 */
using UnityEngine;

public class Skill_WanFaMoQin_Action {

    public void Action_TimeByTime(C_Fight tFight, BaseSkill tSkill,BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1.5, ()=> {
            // If tMan has died, FightIsEnd is set or EnemyLv has changed, the cycle stops and is
            // not scheduled again.
            if (tMan.isLive && (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight))
            {
                tSkill.SpellCount_Two = 1;
                Timer.Wait(0.7, ()=> {
                    if (tMan.isLive && (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight))
                    {
                        tSkill.SpellCount_Two = 0;
                    }
                });
                // The next cycle is scheduled immediately, so the flag is 1 for 0.7 of every 1.5
                // seconds.
                this.Action_TimeByTime(tFight, tSkill,tMan);
            }
        });
    }

    public int Action_BeDamChangeDam(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (tSkill.SpellCount_Two==1)
        {
            if(tDam.Type==2 || tDam.Type==3)
            {
                int getNum = 99999;

                BaseDamageCensus a = new BaseDamageCensus();
                a.Name = tSkill.Name;
                a.Type = 2;
                // Logs one less than the incoming amount under BeDamer's side; for example, 40 is
                // logged as 39.
                a.tNumber = tDam.HowDam-1;
                a.otherInfo = "减少伤害";
                tFight.Fight_Add_OneDamageCensus(a, BeDamer.Where);

                return getNum;
            }
            return 0;
        }
        return 0;
    }
}
