/*
 * At fight start, raises four stats by Lv * 10% of their current values, truncating each one
 * separately.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_ShenShengZhuFu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_HPMax(tMan, (int)(tMan.HpMax * tSkill.Lv * 0.1));
        tFight.change_Power(tMan, (int)(tMan.Power * tSkill.Lv * 0.1));
        tFight.change_Crt(tMan, (int)(tMan.Crt * tSkill.Lv * 0.1));
        tFight.change_Evd(tMan, (int)(tMan.Evd * tSkill.Lv * 0.1));
        //伤害统计
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        // Logs the level rather than an amount; the text turns it into Lv * 10 percent.
        tDamageCensus.tNumber = tSkill.Lv;
        tDamageCensus.otherInfo = "生命、攻击、暴击、闪避提升" + tDamageCensus.tNumber * 10 + "%";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
    }
}
