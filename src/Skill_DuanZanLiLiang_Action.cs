/*
 * Grants a temporary attack bonus that lasts 2 seconds, through change_Power_InTime, and records
 * its size in the fighter's statistics.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_DuanZanLiLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int a = tSkill.Lv * 6;
        // The base of 6 per level is multiplied by 1 + Lv / JinJieNeedLv * JinJieBeiShu, evaluated
        // left to right, and then truncated, as in setInfo.
        a = (int)(a * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        tFight.change_Power_InTime(tMan, a, 2);


        //伤害统计
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = a;
        tDamageCensus.otherInfo = "前2秒提升攻击";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
    }
}
