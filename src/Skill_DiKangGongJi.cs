/*
 * Cuts incoming damage by 5% of HowDam per level, scaled by 1 + Lv / JinJieNeedLv * JinJieBeiShu.
 * The action returns that amount and logs it to the fight's damage census under the defender's
 * side.
 */
using System;
using UnityEngine;

public class Skill_DiKangGongJi : BaseSkill
{
    public Skill_DiKangGongJi()
    {
        Name = "抵抗攻击";
        Id = 119; 
        Type = 7;
        MaxLv = 9;
        Info = "受到的攻击伤害减少5%（至少减少1点）";
    }
    public override void setInfo()
    {
        int d = Lv * 5;
        // Uses the same formula as Action so the shown percentage matches what is applied. Change
        // both together.
        d = (int)(d * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "受到的攻击伤害减少" + d + "%（至少减少1点）";

    }
}

public class Skill_DiKangGongJi_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int getNum = (int)(tDam.HowDam * 0.05 * tSkill.Lv);
        getNum = (int)(getNum * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        // Keeps a one-point floor. For example, HowDam 10 at Lv 1 gives 0.5, which truncates to 0
        // and is then raised to 1.
        if (getNum < 1) getNum = 1;
        //记录伤害列表
        BaseDamageCensus tDamC = new BaseDamageCensus();
        tDamC.Name = tSkill.Name;
        tDamC.Type = 2;
        tDamC.tNumber = getNum;
        tDamC.otherInfo = "减少伤害";
        tFight.Fight_Add_OneDamageCensus(tDamC, BeDamer.Where);
        return getNum;
    }
}
