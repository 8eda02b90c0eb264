/*
 * Converts the owner's Power into extra max HP at fight start: Power 15 at Lv 2 gives 15 × 2 × 8 =
 * 240 before the advancement multiplier.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_YiGongQuShou_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tAdd_MaxHp = tMan.Power * tSkill.Lv * 8;

        tAdd_MaxHp = (int)(tAdd_MaxHp * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        tFight.change_HPMax(tMan, tAdd_MaxHp);
        BaseDamageCensus t_Data = new BaseDamageCensus();
        t_Data.Name = tSkill.Name;
        t_Data.Type = 2;
        t_Data.tNumber = tAdd_MaxHp;
        t_Data.otherInfo = "增加生命";
        tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
    }
}
