/*
 * On a roll of 3 + Lv × 2 percent, zeroes out nearly all incoming damage. The action returns 99999
 * as the cut and logs HowDam - 1 as the amount reduced.
 */
using System;
using UnityEngine;

public class Skill_ShaHuanYing : BaseSkill
{
    public Skill_ShaHuanYing()
    {
        Name = "沙幻影";
        Id = 29; 
        MaxLv = 10;
        Type = 7; Info = "5%概率使受到的所有伤害降为1";
    }
    public override void setInfo()
    {
        Info = (3 + Lv * 2) + "%概率使受到的所有伤害降为1";
    }
}

public class Skill_ShaHuanYing_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // The chance grows with level: Lv 1 gives 5%, and Lv 10 gives 23%.
        int tNumber = 3 + tSkill.Lv * 2;
        if (UnityEngine.Random.Range(0, 100) < tNumber)
        {
            // A fixed large reduction rather than the exact amount. The census line records the
            // actual HowDam - 1.
            int getNum = 99999;
            //记录伤害列表
            BaseDamageCensus tDamC = new BaseDamageCensus();
            tDamC.Name = tSkill.Name;
            tDamC.Type = 2; 
            tDamC.tNumber = tDam.HowDam - 1;
            tDamC.otherInfo = "减少伤害";
            tFight.Fight_Add_OneDamageCensus(tDamC, BeDamer.Where);
            return getNum;
        }
        return 0;
    }
}
