/*
 * Gives a flat damage cut equal to Lv, applied only to damage whose Type is 3. It is logged to the
 * census when it triggers.
 */
using System;
using UnityEngine;

public class Skill_KangDu : BaseSkill
{
    public Skill_KangDu(int tLv)
    {
        Name = "抗毒"; Id = 99; Type = 7;
        Lv = tLv;
        Info = "减少1点受到的毒伤害";
    }
    public override void setInfo()
    {
        Info = "减少" + Lv + "点受到的毒伤害";
    }
}

public class Skill_KangDu_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Any other damage Type returns 0 and writes no census entry.
        if (tDam.Type == 3)
        {
            // Not scaled and not capped against HowDam. Lv 4 returns 4 even when HowDam is
            // smaller.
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
