/*
 * At fight start, adds exactly Lv attack, with no scaling factor, and records that amount in the
 * fighter's statistics.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_GongJiZengJia_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int a = tSkill.Lv;
        tFight.change_Power(tMan, a);
        //伤害统计
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = a;
        tDamageCensus.otherInfo = "攻击提升";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
    }
}
