using System;
using Object = UnityEngine.Object;

public class Skill_HuiXue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tFightIsTheFight = tFight.EnemyLv;
        // Repeating one second heal kept alive by the recursive call below.
        Timer.Wait(1, () =>
        {
            // A dead caster is not healed, and the chain stops there.
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight) {
                int tMax_Hp = tSkill.Lv * 30;

                tMax_Hp = (int)(tMax_Hp * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                tFight.HealHP(tMan, tMax_Hp);
                // Queues the next heal.
                Action(tFight, tSkill, tMan);
                BaseDamageCensus t_Data = new BaseDamageCensus();
                t_Data.Name = tSkill.Name;
                t_Data.Type = 1;
                t_Data.tNumber = tMax_Hp;
                tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
            }
        });
    }
}
