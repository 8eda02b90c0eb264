/*
 * Every 0.5 seconds raises the owner's critical rating by Lv scaled by the advancement multiplier.
 * setInfo shows the same figure. The timer re-arms while the owner lives and the same fight
 * continues.
 */
using System;

 public class Skill_ReShou:BaseSkill
 {
    public Skill_ReShou()
    {
        Name = "热手";
        Id = 68;
        Type = 3;
        Info = "战斗中每过0.5秒，提升1点暴击";
        MaxLv = 6;
    }

    public override void setInfo()
    {
        int tNumber = Lv;
        tNumber = (int)(tNumber * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "战斗中每过0.5秒，提升" + tNumber + "点暴击";
    }

}

public class Skill_ReShou_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(0.5, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int tNumber = tSkill.Lv;
                // The amount is added each tick, so the critical rating grows linearly. With an
                // amount of 1, ten ticks over 5 seconds add 10.
                tNumber = (int)(tNumber * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
                tFight.change_Crt(tMan, tNumber);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 2;
                tC.tNumber = tNumber;
                tC.otherInfo = "获得暴击";
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }
}
