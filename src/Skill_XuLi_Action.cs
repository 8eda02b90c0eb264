/*
 * Waits 5 seconds, then raises the owner's Power by a level-scaled amount once and logs it.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_XuLi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(5, () =>
        {
            // Only the EnemyLv snapshot is checked and Action is not called again, so the bonus is
            // granted a single time within the same fight.
            if (tFight.EnemyLv == tFightIsTheFight) {
                int tAdd_Att = tSkill.Lv * 9;

                tAdd_Att = (int)(tAdd_Att * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                tFight.change_Power(tMan, tAdd_Att);
                BaseDamageCensus t_Data = new BaseDamageCensus();
                t_Data.Name = tSkill.Name;
                t_Data.Type = 2;
                t_Data.tNumber = tAdd_Att;
                t_Data.otherInfo = "5秒后获得攻击";
                tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
            }
        });
    }
}
