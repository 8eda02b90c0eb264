/*
 * Transfers attack at fight start: the same amount a is added to the fighter and taken from the
 * opponent, and a is logged once.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_QieQuLiLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int a = tSkill.Lv;
        // Multiplied by 1 + Lv / JinJieNeedLv * JinJieBeiShu and truncated, as in setInfo.
        a = (int)(a * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        tFight.change_Power(tMan, a);
        tFight.change_Power(tFight.GetThe_DuiShou(tMan), -a);
        //伤害统计
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = a;
        tDamageCensus.otherInfo = "窃取攻击";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
    }

}
