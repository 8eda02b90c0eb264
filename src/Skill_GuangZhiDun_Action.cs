/*
 * Once a second adds level-scaled holy-shield layers to the owner and calls Action again to re-arm
 * the timer; the loop stops when the owner dies, the fight ends or EnemyLv changes.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_GuangZhiDun_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1, () =>
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight) {
                int HowBuff = tSkill.Lv;

                HowBuff = (int)(HowBuff * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                // The shield goes to tMan, the skill owner.
                tFight.change_Buff(tMan, (int)C_Buffs.buff_2_shengdun, HowBuff);
                Action(tFight, tSkill, tMan);
                BaseDamageCensus t_Data = new BaseDamageCensus();
                t_Data.Name = tSkill.Name;
                t_Data.Type = 2;
                t_Data.tNumber = HowBuff;
                t_Data.otherInfo = "获得圣盾";
                tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
            }
        });
    }
}
