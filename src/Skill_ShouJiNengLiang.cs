/*
 * Gives the owner Lv * 35 energy each second, scaled by the level multiplier, and logs it. The
 * timer re-arms while the owner lives and the same fight continues.
 */
using System;

public class Skill_ShouJiNengLiang : BaseSkill
{
    public Skill_ShouJiNengLiang()
    {
        Name = "收集能量";
        Id = 10;
        Type = 3;
        Info = "每秒额外获得35点能量";
    }

    public override void setInfo()
    {
        int tNumber = Lv*35;
        tNumber = (int)(tNumber * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "每秒额外获得" + tNumber + "点能量";
    }
}

public class Skill_ShouJiNengLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(1, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int tNumber = tSkill.Lv*35;
                // Lv 2 gives 70 before the multiplier. setInfo shows the value from the same
                // formula.
                tNumber = (int)(tNumber * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                tFight.ChangeEnergy(tMan, tNumber);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 2;
                tC.tNumber = tNumber;
                tC.otherInfo = "获得能量";
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }
}
