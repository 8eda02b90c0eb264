/*
 * Schedules a single delayed check, 1.1 seconds after the call, that adds attack based on the
 * fighter's crit at that moment and logs it.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_KuangLi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // EnemyLv is captured now; if it has changed by the time the callback runs, nothing is
        // applied.
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1.1, () =>
        {
            if (tFight.EnemyLv == tFightIsTheFight)
            {
                // Crt divides as integers, so Crt 37 at level 2 gives 3 * 2 = 6 before scaling.
                int a = (tMan.Crt / 10) * tSkill.Lv;
                a = (int)(a * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
                tFight.change_Power(tMan, a);
                //伤害统计
                BaseDamageCensus tDamageCensus = new BaseDamageCensus();
                tDamageCensus.Name = tSkill.Name;
                tDamageCensus.Type = 2;
                tDamageCensus.tNumber = a;
                tDamageCensus.otherInfo = "攻击提升";
                tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
            }
        });
    }
}
