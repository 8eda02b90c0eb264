/*
 * Runs when a fighter is healed; on a 20% chance it briefly raises that fighter's attack and logs
 * the gain.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_GongJiZhiYao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan BeHealer, int HowHeal)
    {


        // The integer overload of Random.Range excludes 100, so only 0 to 19 pass: a 20% chance
        // per heal.
        if (UnityEngine.Random.Range(0, 100) < 20)
        {
            int HowPower = tSkill.Lv;
            HowPower = (int)(HowPower * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            // The bonus lasts 1.5 seconds; its size is Lv, scaled by the level factor and
            // truncated.
            tFight.change_Power_InTime(BeHealer, HowPower, 1.5);
            //伤害统计
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 2;
            tDamageCensus.tNumber = HowPower;
            tDamageCensus.otherInfo = "获得攻击";
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, BeHealer.Where);
        }
    }
}
