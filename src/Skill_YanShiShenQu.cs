/*
 * Gives an unconditional flat damage cut of Lv points on every hit handed to the action. Each hit
 * writes a census entry.
 */
using System;
using UnityEngine;

public class Skill_YanShiShenQu : BaseSkill
{
    public Skill_YanShiShenQu()
    {
        Name = "岩石身躯"; 
        Id = 29; 
        Type = 7; Info = "减少1点受到的所有伤害";
    }
    public override void setInfo()
    {
        Info = "减少" + Lv + "点受到的所有伤害";
    }
}

public class Skill_YanShiShenQu_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        
        // No roll and no damage-type check. Lv 3 always returns 3, even if HowDam is smaller.
        int getNum = tSkill.Lv;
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
