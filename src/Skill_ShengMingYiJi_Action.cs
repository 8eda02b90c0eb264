/*
 * Adds each heal to the skill's SpellCount and, for every full 100, deals one hit to the healer's
 * opponent and logs it as damage.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_ShengMingYiJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan BeHealer, int HowHeal)
    {
        // SpellCount is stored on the skill object, so partial progress carries over from one heal
        // to the next.
        tSkill.SpellCount += HowHeal;

        Action_two_check(tFight, tSkill, BeHealer);
    }

    //二段检测
    private void Action_two_check(C_Fight tFight, BaseSkill tSkill, BaseMan BeHealer)
    {
        // The check recurses while 100 or more remains: 30 stored plus a 250 heal makes 280, which
        // gives two hits and leaves 80.
        if (tSkill.SpellCount >= 100)
        {
            tSkill.SpellCount -= 100;
            {
                int tHurt = tSkill.Lv * 20;
                tHurt = (int)(tHurt * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
                BaseDam tDam = new BaseDam();
                tDam.HowDam = tHurt;
                tDam.Type = 2;
                tFight.CostHP(tFight.GetThe_DuiShou(BeHealer), BeHealer, tDam);
                //伤害统计
                BaseDamageCensus tDamageCensus = new BaseDamageCensus();
                tDamageCensus.Name = tSkill.Name;
                tDamageCensus.Type = 0;
                tDamageCensus.tNumber = tHurt;
                tFight.Fight_Add_OneDamageCensus(tDamageCensus, BeHealer.Where);
            }
            //进入递归检测
            Action_two_check(tFight, tSkill, BeHealer);
        }

    }
}
