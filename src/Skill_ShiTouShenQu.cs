/*
 * On a 40% roll, gives a flat damage cut of Lv points to any hit passed in. The cut is returned
 * and logged to the census.
 */
using System;
using UnityEngine;

public class Skill_ShiTouShenQu : BaseSkill
{
    public Skill_ShiTouShenQu()
    {
        Name = "石头身躯";
        Id = 29; 
        Type = 7; Info = "40%概率减少1点受到的所有伤害";
    }
    public override void setInfo()
    {
        Info = "40%概率减少" + Lv + "点受到的所有伤害";
    }
}

public class Skill_ShiTouShenQu_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Values 0 to 39 pass, which is 40 of 100.
        if (UnityEngine.Random.Range(0, 100) < 40)
        {
            // Not compared with HowDam, so the cut can exceed the hit.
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
        return 0;
    }
}
