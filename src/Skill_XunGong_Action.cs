/*
 * At fight start converts evasion into crit. Integer division drops leftover points, so Evd 23 at
 * Lv 2 gives 23 / 5 = 4, times 2 = 8 crit.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_XunGong_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tAdd_Crt = tMan.Evd / 5 * tSkill.Lv;

        tFight.change_Crt(tMan, tAdd_Crt);

        BaseDamageCensus t_Data = new BaseDamageCensus();
        t_Data.Name = tSkill.Name;
        t_Data.Type = 2;
        t_Data.tNumber = tAdd_Crt;
        t_Data.otherInfo = "暴击提升";
        tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
    }
}
