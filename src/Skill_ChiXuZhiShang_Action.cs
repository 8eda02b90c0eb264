/*
 * Every 0.5 seconds applies level-scaled heavy-wound layers to the owner's opponent, calls Action
 * again to schedule the next tick, and logs the layers as a type 2 entry.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_ChiXuZhiShang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        // The captured EnemyLv ties each timer to the fight it started in; a mismatch later ends
        // the loop.
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5f, () =>
        {
            
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight) {
                int HowBuff = tSkill.Lv * 25;

                HowBuff = (int)(HowBuff * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                tFight.change_Buff(tFight.GetThe_DuiShou(tMan), (int)C_Buffs.buff_3_zhongshang, HowBuff);
                Action(tFight, tSkill, tMan);
                BaseDamageCensus t_Data = new BaseDamageCensus();
                t_Data.Name = tSkill.Name;
                t_Data.Type = 2;
                t_Data.tNumber = HowBuff;
                t_Data.otherInfo = "施加重伤";
                tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
            }
        });
    }
}
