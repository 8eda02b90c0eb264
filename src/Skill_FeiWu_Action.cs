/*
 * Adds Lv * 30 evasion for 2 seconds through change_Evd_InTime and logs the amount; level 2 gives
 * 60.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_FeiWu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int a = tSkill.Lv * 30;

        tFight.change_Evd_InTime(tMan, a, 2);
        //伤害统计
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = a;
        tDamageCensus.otherInfo = "前2秒提升闪避";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
    }
}
