/*
 * Every 0.15 seconds adds level-scaled poison layers to the owner's opponent, re-arms the timer by
 * calling Action again, and logs the layers as a type 2 census entry.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_ChiXuXiaDu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.15f, () =>
        {
            // The loop ends here once the owner is dead, the fight has ended or EnemyLv no longer
            // matches the snapshot.
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight) {
                int HowBuff = tSkill.Lv * 1;

                HowBuff = (int)(HowBuff * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                tFight.change_Buff(tFight.GetThe_DuiShou(tMan), (int)C_Buffs.buff_1_duzhuang, HowBuff);
                Action(tFight, tSkill, tMan);
                BaseDamageCensus t_Data = new BaseDamageCensus();
                t_Data.Name = tSkill.Name;
                t_Data.Type = 2;
                t_Data.tNumber = HowBuff;
                t_Data.otherInfo = "施加中毒";
                tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
            }
        });
    }
}
