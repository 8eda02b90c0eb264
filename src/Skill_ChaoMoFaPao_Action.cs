/*
 * Fires every 2 seconds at the owner's opponent for level-scaled damage, doubled on a critical
 * roll, then re-arms itself and logs the amount dealt. The loop stops once the owner dies, the
 * fight ends or EnemyLv differs from its snapshot.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_ChaoMoFaPao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(2, () =>
        {    
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight) {
                int tHurt = tSkill.Lv * 200;

                tHurt = (int)(tHurt * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                // Range(0, 100) yields 0 to 99, so Crt 25 crits 25% of the time and Crt 100 or
                // more always crits.
                if (UnityEngine.Random.Range(0, 100) < tMan.Crt) {
                    tHurt *= 2;
                }

                BaseDam t_HowHurt = new BaseDam();
                t_HowHurt.HowDam = tHurt;
                t_HowHurt.Type = 2;
                tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, t_HowHurt);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus t_Data = new BaseDamageCensus();
                t_Data.Name = tSkill.Name;
                t_Data.Type = 0;
                t_Data.tNumber = tHurt;
                tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
            }
        });
    }
}
