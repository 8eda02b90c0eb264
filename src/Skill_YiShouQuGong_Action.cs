/*
 * Converts max HP into attack at fight start. Integer division drops remainders, so HpMax 1000 at
 * Lv 1 gives 2 before the multiplier.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_YiShouQuGong_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tAdd_Att = tMan.HpMax / 400 * tSkill.Lv;

        tAdd_Att = (int)(tAdd_Att * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        tFight.change_Power(tMan, tAdd_Att);
        BaseDamageCensus t_Data = new BaseDamageCensus();
        t_Data.Name = tSkill.Name;
        t_Data.Type = 2;
        t_Data.tNumber = tAdd_Att;
        t_Data.otherInfo = "增加攻击";
        tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
    }
}
