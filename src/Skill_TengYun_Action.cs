/*
 * Passes a negative attack-speed change to the opponent and adds evasion to the fighter, then logs
 * both in the text with tNumber 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_TengYun_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // At level 30, the opponent gets -60 and the fighter gets +30 evasion.
        int tAtt_CD = tSkill.Lv * -2;
        tFight.change_AttCD(tFight.GetThe_DuiShou(tMan), tAtt_CD);
        int tAdd_Evd = tSkill.Lv;
        tFight.change_Evd(tMan, tAdd_Evd);

        //伤害统计
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = 0;
        tDamageCensus.otherInfo = "闪避提升" + tAdd_Evd + "对方攻速降低" + -tAtt_CD + "%";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
    }
}
