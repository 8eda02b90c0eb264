/*
 * On a 20% roll, gives a flat damage cut of Lv points. The cut is returned and logged to the
 * census.
 */
using System;
using UnityEngine;

public class Skill_ZuiDun : BaseSkill
{
    public Skill_ZuiDun()
    {
        Name = "嘴盾";
        Id = 29; 
        Type = 7;
        Info = "被攻击时20%概率减少1点伤害";
    }
    public override void setInfo()
    {
        Info = "被攻击时20%概率减少" + Lv + "点伤害";
    }
}

public class Skill_ZuiDun_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Values 0 to 19 of 0 to 99 pass, which is 20 of 100.
        if (UnityEngine.Random.Range(0, 100) < 20)
        {
            // Not capped by HowDam and not scaled by the JinJie factor.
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
