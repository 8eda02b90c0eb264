/*
 * Heals the owner once a second by a level-scaled amount, re-arms itself, and logs the heal as a
 * type 1 census entry.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_HuiXue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1, () =>
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight) {
                int HowHeal = tSkill.Lv * 30;

                HowHeal = (int)(HowHeal * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                // Healing only happens while the owner is alive, so the skill cannot revive.
                tFight.HealHP(tMan, HowHeal);
                Action(tFight, tSkill, tMan);
                BaseDamageCensus t_Data = new BaseDamageCensus();
                t_Data.Name = tSkill.Name;
                t_Data.Type = 1;
                t_Data.tNumber = HowHeal;
                tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
            }
        });
    }
}
