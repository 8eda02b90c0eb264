/*
 * Every 2 seconds damages the owner's opponent and adds heavy-wound layers, both scaled by the
 * owner's current Power and the skill level, then re-arms itself.
 */
using System;
using System.Linq;
using Object = UnityEngine.Object;

public class Skill_GouCi_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(2, () =>
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight) {
                // Unlike most skills here this skips the advancement multiplier: Power 10 at Lv 1
                // gives 20 damage and 30 wound layers.
                int tHurt = tMan.Power * 2 * tSkill.Lv;

                BaseDam t_HowHurt = new BaseDam();
                t_HowHurt.HowDam = tHurt;
                t_HowHurt.Type = 2;
                tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, t_HowHurt);

                int HowBuff = tMan.Power * tSkill.Lv * 3;

                // Power is read again each tick, so later changes to Power change both amounts.
                tFight.change_Buff(tFight.GetThe_DuiShou(tMan), (int)C_Buffs.buff_3_zhongshang, HowBuff);
                Action(tFight, tSkill, tMan);
                // Two census entries are written, type 0 for the damage and type 2 for the applied
                // wound layers.
                BaseDamageCensus t_Data = new BaseDamageCensus();
                t_Data.Name = tSkill.Name;
                t_Data.Type = 0;
                t_Data.tNumber = tHurt;
                tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);

                BaseDamageCensus t_Data2 = new BaseDamageCensus();
                t_Data2.Name = tSkill.Name;
                t_Data2.Type = 2;
                t_Data2.tNumber = HowBuff;
                t_Data2.otherInfo = "施加重伤";
                tFight.Fight_Add_OneDamageCensus(t_Data2, tMan.Where);
            }
        });
    }
}
