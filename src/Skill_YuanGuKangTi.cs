/*
 * When the incoming damage has Type 1, the action returns 99999 as the cut. It also starts a timer
 * that, after 1 + Lv seconds, passes 80% of that damage as a new Type 2 BaseDam to CostHP. The
 * census logs the 20% difference. The level is capped at 1.
 */
using System;
using UnityEngine;

public class Skill_YuanGuKangTi : BaseSkill
{
    public Skill_YuanGuKangTi(int tLv)
    {
        Name = "远古抗体";
        Id = 124; Type = 7;
        MaxLv = 1;
        // Clamps the level to at most 1, so tTime is at most 2 seconds.
        Lv = tLv < MaxLv ? tLv : MaxLv;
        Info = "受到的大招伤害降为1，并在2秒后以80%其他伤害承受";
    }
    public override void setInfo()
    {
        Info = "受到的大招伤害降为1，并在" + (1+Lv) + "秒后以80%其他伤害承受";
    }
}

public class Skill_YuanGuKangTi_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (tDam.Type == 1)
        {
            int getNum = 99999;
            // Stores the wave so that a timer outlasting the wave applies nothing.
            int tFightIsTheFight = tFight.EnemyLv;
            int tTime = 1 + tSkill.Lv;
            // Calculated now, so later changes to tDam do not affect it. HowDam 100 gives 80.
            int tDam_After = (int)(tDam.HowDam * 0.8);
            //计时器
            Timer.Wait(tTime, () =>
            {
                // If the defender has died, the fight has ended or EnemyLv has moved on, the
                // delayed damage is dropped.
                if (BeDamer.isLive   //活着的
                    && !tFight.FightIsEnd //战场不结束
                    && tFight.EnemyLv == tFightIsTheFight //第几波敌人
                    )
                {
                    BaseDam ttDam = new BaseDam();
                    ttDam.HowDam = tDam_After;
                    ttDam.Type = 2;
                    // BeDamer is passed first and Damer second.
                    tFight.CostHP(BeDamer, Damer, ttDam);
                }
            });
            // The logged amount is only the 20% that is never applied later. HowDam 100 gives 20.
            int tHow = (int)(tDam.HowDam * 0.2);
            //记录伤害列表
            BaseDamageCensus tDamC = new BaseDamageCensus();
            tDamC.Name = tSkill.Name;
            tDamC.Type = 2; 
            tDamC.tNumber = tHow;
            tDamC.otherInfo = "减少伤害";
            tFight.Fight_Add_OneDamageCensus(tDamC, BeDamer.Where);
            return getNum;
        }
        // Any other damage Type returns 0 and starts no timer.
        return 0;
    }
}
