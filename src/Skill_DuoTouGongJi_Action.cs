/*
 * Every 0.5 seconds makes the owner perform one or two extra normal attacks on the opponent,
 * re-arms the timer, and logs how many attacks were made.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_DuoTouGongJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5f, () =>
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight) {
                int num = 0;

                // Range(0, 100) gives 0 to 99: values 0 to 69 (70%) give one attack, values 70 to
                // 99 (30%) give two.
                if (UnityEngine.Random.Range(0, 100) < 70)
                {
                    tFight.OneAttack(tMan, tFight.GetThe_DuiShou(tMan));
                    num++;
                }
                else
                {
                    tFight.OneAttack(tMan, tFight.GetThe_DuiShou(tMan));
                    tFight.OneAttack(tMan, tFight.GetThe_DuiShou(tMan));
                    num += 2;
                }

                Action(tFight, tSkill, tMan);

                BaseDamageCensus t_Data = new BaseDamageCensus();
                t_Data.Name = tSkill.Name;
                t_Data.Type = 2;
                // num holds this tick's attack count, 1 or 2.
                t_Data.tNumber = num;
                t_Data.otherInfo = "额外攻击";
                tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
            }
        });
    }
}
