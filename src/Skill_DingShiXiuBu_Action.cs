/*
 * Every 2 seconds gives the owner level-scaled armor layers, re-arms itself through the recursive
 * Action call, and logs the gain; it stops when the guard fails.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_DingShiXiuBu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(2, () =>
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight) {
                int HowBuff = tSkill.Lv * 5;

                HowBuff = (int)(HowBuff * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                // Armor goes to tMan itself, not to the opponent.
                tFight.change_Buff(tMan, (int)C_Buffs.buff_0_hujia, HowBuff);
                Action(tFight, tSkill, tMan);
                BaseDamageCensus t_Data = new BaseDamageCensus();
                t_Data.Name = tSkill.Name;
                t_Data.Type = 2;
                t_Data.tNumber = HowBuff;
                t_Data.otherInfo = "获得护甲";
                tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
            }
        });
    }
}
