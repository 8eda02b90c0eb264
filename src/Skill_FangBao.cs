/*
 * Gives the holder a flat cut of 3 points per level to critical damage taken. The action returns
 * the cut and logs it, but only when the incoming damage is flagged as a crit.
 */
using System;
using UnityEngine;

public class Skill_FangBao : BaseSkill
{
    /// <summary>
    /// The level is set directly from the argument. No MaxLv is set here.
    /// </summary>
    public Skill_FangBao(int tLv)
    {
        Name = "防暴";
        Id = 102; 
        Type = 7;
        Lv = tLv;
        Info = "减少3点受到的暴击伤害";
    }
    public override void setInfo()
    {
        Info = "减少" + Lv * 3 + "点受到的暴击伤害";
    }
}

public class Skill_FangBao_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // A hit that is not a crit returns 0 and writes no census entry.
        if (tDam.isCrt)
        {
            // Flat value: Lv 2 gives 6, whatever HowDam is.
            int getNum = tSkill.Lv * 3;
            //记录伤害列表
            BaseDamageCensus tDamC = new BaseDamageCensus();
            tDamC.Name = tSkill.Name;
            tDamC.Type = 2; 
            tDamC.tNumber = getNum;
            tDamC.otherInfo = "减少伤害";
            tFight.Fight_Add_OneDamageCensus(tDamC, BeDamer.Where);
            return getNum;
        }
        return 0;
    }
}
