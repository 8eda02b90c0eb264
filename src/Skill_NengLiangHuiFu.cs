/*
 * Gives the owner Lv energy every 0.25 seconds through ChangeEnergy. Each gain is logged, and the
 * timer re-arms while the owner lives and the same fight runs.
 */
using System;

public class Skill_NengLiangHuiFu : BaseSkill
{
    public Skill_NengLiangHuiFu(int tLv)
    {
        Name = "能量恢复";
        Id = 91;
        Type = 3;
        Lv = tLv;

        Info = "每0.25秒恢复1点能量";
    }

    public override void setInfo()
    {
        Info = "每0.25秒恢复" + Lv + "点能量";
    }
}

public class Skill_NengLiangHuiFu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(0.25, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int tNumber = tSkill.Lv;
                // Lv 2 gives 2 energy per tick, which is 8 per second at four ticks.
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
