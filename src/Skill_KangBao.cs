/*
 * Reduces critical damage taken by 5% of HowDam per level, with the level capped at 15. The action
 * returns the reduction for crit hits only and logs it.
 */
using System;
using UnityEngine;

public class Skill_KangBao : BaseSkill
{
    public Skill_KangBao(int tLv)
    {
        Name = "抗暴"; 
        Id = 100; 
        Type = 7;
        MaxLv = 15;
        // Clamps the level: tLv 20 becomes 15, which allows at most a 75% cut.
        Lv = tLv < MaxLv ? tLv : MaxLv;
        Info = "减少5%受到的暴击伤害";
    }
    public override void setInfo()
    {
        Info = "减少" + Lv*5 + "%受到的暴击伤害";
    }
}

public class Skill_KangBao_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (tDam.isCrt)
        {
            // Truncated. For example, HowDam 200 at Lv 3 gives 30, and HowDam 10 at Lv 1 gives
            // 0.5, which truncates to 0.
            int getNum = (int)(tDam.HowDam * tSkill.Lv * 0.05);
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
