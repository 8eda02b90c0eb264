/*
 * Moves Lv * 2 energy from the opponent to the owner each second. Each transfer is logged, and the
 * timer re-arms while the owner lives and the same fight runs.
 */
using System;

public class Skill_NengLiangQieQu : BaseSkill
{
    public Skill_NengLiangQieQu(int tLv)
    {
        Name = "能量窃取";
        Id = 117;
        Type = 3;
        Lv = tLv;

        Info = "每秒窃取对方2点能量";
    }

    public override void setInfo()
    {
        Info = "每秒窃取对方" + Lv*2 + "点能量";
    }
}

public class Skill_NengLiangQieQu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(1, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // Lv 3 moves 6 energy. The same value is added to the owner and taken from the
                // opponent returned by GetThe_DuiShou.
                int tNumber = tSkill.Lv * 2;
                tFight.ChangeEnergy(tMan, tNumber);
                tFight.ChangeEnergy(tFight.GetThe_DuiShou(tMan), -tNumber);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 2;
                tC.tNumber = tNumber;
                tC.otherInfo = "窃取能量";
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }
}
