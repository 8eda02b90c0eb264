/*
 * On each heal to BeHealer, an 80% roll adds buff_1_duzhuang layers to that fighter's opponent and
 * logs the count.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_YaoDu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan BeHealer, int HowHeal)
    {

        // The integer Random.Range returns 0 to 99, so 0 to 79 pass.
        if (UnityEngine.Random.Range(0, 100) < 80)
        {
            int HowAdd = tSkill.Lv;
            // Uses the same scaled formula as setInfo, so the text matches the applied layers.
            HowAdd = (int)(HowAdd * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            tFight.change_Buff(tFight.GetThe_DuiShou(BeHealer), (int)C_Buffs.buff_1_duzhuang, HowAdd);
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 2;
            tDamageCensus.tNumber = HowAdd;
            tDamageCensus.otherInfo = "施加中毒";
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, BeHealer.Where);
        }
    }
}
