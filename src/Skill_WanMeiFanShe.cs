/*
 * On an 18% roll, passes the full HowDam to CostHP as a new Type 2 damage. It returns 99999 as the
 * cut and writes two census entries: the HowDam - 1 reduction and the HowDam sent back.
 */
using System;
using UnityEngine;

public class Skill_WanMeiFanShe : BaseSkill
{
    public Skill_WanMeiFanShe()
    {
        Name = "完美反射";
        Id = 29; 
        MaxLv = 1;
        Type = 7;
        Info = "18%概率将受到的攻击伤害降为1，并将原本的伤害反弹回去";
    }
    public override void setInfo()
    {
        Info = "18%概率将受到的攻击伤害降为1，并将原本的伤害反弹回去";
    }
}

public class Skill_WanMeiFanShe_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Values 0 to 17 of 0 to 99 pass, which is 18 of 100.
        if (UnityEngine.Random.Range(0, 100) < 18)
        {
            int getNum = 99999;
            BaseDam ttDam = new BaseDam();
            ttDam.HowDam = tDam.HowDam;
            ttDam.Type = 2;
            // Built before the census entries, with the unreduced HowDam, not HowDam - 1.
            tFight.CostHP(Damer, BeDamer, ttDam);
                                                
            //记录伤害列表
            BaseDamageCensus tDamC = new BaseDamageCensus();
            tDamC.Name = tSkill.Name;
            tDamC.Type = 2; 
            tDamC.tNumber = tDam.HowDam - 1;
            tDamC.otherInfo = "减少伤害";
            tFight.Fight_Add_OneDamageCensus(tDamC, BeDamer.Where);
            //记录伤害反射
            BaseDamageCensus tDamC2 = new BaseDamageCensus();
            tDamC2.Name = tSkill.Name;
            // Type 0 matches the census type used for returned damage in the 30% return skill.
            tDamC2.Type = 0; 
            tDamC2.tNumber = tDam.HowDam;
            tFight.Fight_Add_OneDamageCensus(tDamC2, BeDamer.Where);

            return getNum;
        }
        return 0;
    }
}
