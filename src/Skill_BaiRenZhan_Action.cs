/*
 * Every 0.25 seconds deals the same level-scaled damage to the owner's opponent and to the owner,
 * then logs one damage entry. Each timer callback checks its guard, applies the damage, and calls
 * Action again to re-arm itself.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_BaiRenZhan_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        // EnemyLv is snapshotted so a callback left over from an earlier fight sees a different
        // value and stops its loop.
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.25f, () =>
        {    
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight) {
                int tHurt = tSkill.Lv * 10;

                tHurt = (int)(tHurt * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                BaseDam t_HowHurt = new BaseDam();
                t_HowHurt.HowDam = tHurt;
                t_HowHurt.Type = 2;
                // The first call damages the opponent with tMan as source; the second swaps the
                // two roles.
                tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, t_HowHurt);

                BaseDam t_HowHurt2 = new BaseDam();
                t_HowHurt2.HowDam = tHurt;
                t_HowHurt2.Type = 2;
                tFight.CostHP(tMan, tFight.GetThe_DuiShou(tMan), t_HowHurt2);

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
