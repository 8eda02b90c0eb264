/*
 * Takes the healed fighter and the heal amount; on a 20% roll it adds a 1.5-second attack-speed
 * bonus to that fighter and logs it.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_JiaSuZhiYao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan BeHealer, int HowHeal)
    {

        // The integer Random.Range returns 0 to 99, so only 0 to 19 pass.
        if (UnityEngine.Random.Range(0, 100) < 20)
        {
            int HowAdd = tSkill.Lv * 2;
            // Uses the same formula as setInfo: 2 per level, multiplied by the level factor and
            // truncated.
            HowAdd = (int)(HowAdd * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            tFight.change_AttCD_InTime(BeHealer, HowAdd, 1.5);
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 2;
            tDamageCensus.tNumber = HowAdd;
            tDamageCensus.otherInfo = "提升攻速";
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, BeHealer.Where);
        }
    }
}
