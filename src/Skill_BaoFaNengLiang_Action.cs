using UnityEngine;
using UnityEngine.UI;
public class Skill_BaoFaNengLiang_Action
{
    /// <summary>
    /// Grants the burst at once, then starts the once-per-second drain for 10 seconds.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int a = tSkill.Lv * 250;
        tFight.ChangeEnergy(tMan, a);
        Action_EveryTime(tFight, tSkill, tMan);
        //伤害统计
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = a;
        tDamageCensus.otherInfo = "获得能量";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
    }

    //循环
    public void Action_EveryTime(C_Fight tFight, BaseSkill tSkill, BaseMan tMan, int tTimes = 10)
    {
        // EnemyLv serves as the fight identity, so a callback from an earlier fight stops when a
        // new fight begins.
        int tFightIsTheFight = tFight.EnemyLv;
        // Each tick schedules the next, so the chain runs for tTimes ticks unless the fighter dies,
        // the fight ends or EnemyLv changes first.
        Timer.Wait(1, () =>
        {

            if (tMan.isLive && tFight.FightIsEnd == false && tFight.EnemyLv == tFightIsTheFight)
            {
                // The drain scales with Lv, so the per-second amount in the text holds only at Lv
                // 1.
                int a = tSkill.Lv * -20;
                tFight.ChangeEnergy(tMan, a);
                if (tTimes > 1)
                {
                    Action_EveryTime(tFight, tSkill, tMan, tTimes - 1);
                }
                //伤害统计
                BaseDamageCensus tDamageCensus = new BaseDamageCensus();
                tDamageCensus.Name = tSkill.Name;
                tDamageCensus.Type = 2;
                tDamageCensus.tNumber = a;
                // Drain entries are logged with negative numbers under the same label as the gain.
                tDamageCensus.otherInfo = "获得能量";
                tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
            }
        });
    }
}
