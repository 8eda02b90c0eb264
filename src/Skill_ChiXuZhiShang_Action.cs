using System;
using Object = UnityEngine.Object;

public class Skill_ChiXuZhiShang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tFightIsTheFight = tFight.EnemyLv;
        // Repeats every 0.5 seconds by calling Action again.
        Timer.Wait(0.5f, () =>
        {
            
            // Without this guard the recursion would outlive the fight.
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight) {
                int tMax_Bloodsucking = tSkill.Lv * 25;

                tMax_Bloodsucking = (int)(tMax_Bloodsucking * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                // Injury goes on the opponent.
                tFight.change_Buff(tFight.GetThe_DuiShou(tMan), (int)C_Buffs.buff_3_zhongshang, tMax_Bloodsucking);
                Action(tFight, tSkill, tMan);
                BaseDamageCensus t_Data = new BaseDamageCensus();
                t_Data.Name = tSkill.Name;
                t_Data.Type = 2;
                t_Data.tNumber = tMax_Bloodsucking;
                t_Data.otherInfo = "施加重伤";
                tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
            }
        });
    }
}
