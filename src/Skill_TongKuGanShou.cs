/*
 * Sends 30% of each incoming hit's HowDam back through CostHP as a new BaseDam of Type 2. The
 * action logs this as a census entry with Type 0 and returns 0, so the hit itself is not reduced.
 */
using System;
using UnityEngine;

public class Skill_TongKuGanShou : BaseSkill
{
    public Skill_TongKuGanShou()
    {
        Name = "痛苦感受";
        Id = 29; 
        MaxLv = 1;
        Type = 7;
        Info = "受到攻击伤害时，对方也会受到30%该伤害（原始伤害）";
    }
    public override void setInfo()
    {
        Info = "受到攻击伤害时，对方也会受到30%该伤害（原始伤害）";
    }
}

public class Skill_TongKuGanShou_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Truncated share: HowDam 45 gives 13.
        int getNum = (int)(tDam.HowDam * 0.3);
        BaseDam ttDam = new BaseDam();
        ttDam.HowDam = (int)(tDam.HowDam * 0.3);
        ttDam.Type = 2;
        tFight.CostHP(Damer, BeDamer, ttDam);
        //记录伤害列表
        BaseDamageCensus tDamC = new BaseDamageCensus();
        tDamC.Name = tSkill.Name;
        tDamC.Type = 0; 
        tDamC.tNumber = getNum;
        tFight.Fight_Add_OneDamageCensus(tDamC, BeDamer.Where);
        // Returns 0 so the caller's damage-cut total is unchanged.
        return 0;
    }
}
