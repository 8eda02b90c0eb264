/*
 * At fight start, lowers the attack of the opponent returned by GetThe_DuiShou, and logs the drop
 * as a positive number.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_LiLiangXueRuo_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int a = tSkill.Lv * -2;
        // Because a is negative here, the truncating cast rounds toward zero, so a product of -6.6
        // becomes -6.
        a = (int)(a * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        tFight.change_Power(tFight.GetThe_DuiShou(tMan), a);
        //伤害统计
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = -a;
        tDamageCensus.otherInfo = "降低对方攻击";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
    }
}
