/*
 * Adds Lv * 30 attack speed for 1.5 seconds through change_AttCD_InTime and logs the amount; level
 * 3 gives 90.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_KangFen_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int a = tSkill.Lv * 30;
        tFight.change_AttCD_InTime(tMan, a, 1.5);

        //伤害统计
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = a;
        tDamageCensus.otherInfo = "前1.5秒提升攻速";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
    }
}
