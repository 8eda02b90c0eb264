/*
 * Cuts every incoming hit handed to the action by 35% of HowDam, whatever the level. The cut is
 * logged to the census.
 */
using System;
using UnityEngine;

public class Skill_QiangLiGeDang : BaseSkill
{
    public Skill_QiangLiGeDang()
    {
        Name = "强力格挡";
        Id = 29; 
        MaxLv = 1;
        Type = 7; Info = "减少35%受到的攻击伤害";
    }
    public override void setInfo()
    {
        // The text is fixed because the effect does not depend on Lv.
        Info = "减少35%受到的攻击伤害";
    }
}

public class Skill_QiangLiGeDang_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Truncated: HowDam 45 gives 15.75, which becomes 15.
        int getNum = (int)(tDam.HowDam * 0.35);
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
