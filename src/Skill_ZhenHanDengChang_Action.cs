/*
 * Stuns the opponent at fight start for 1.5 seconds per level and logs it with a count of 1 and
 * the duration in the text.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_ZhenHanDengChang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        double tStunTime = tSkill.Lv * 1.5;

        tFight.change_XuanYun(tFight.GetThe_DuiShou(tMan), tStunTime);
        BaseDamageCensus t_Data = new BaseDamageCensus();
        t_Data.Name = tSkill.Name;
        t_Data.Type = 2;
        t_Data.tNumber = 1;
        t_Data.otherInfo = "眩晕了对方" + tStunTime + "秒；";
        tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
    }
}
