/*
 * Moves Lv points of attack power from the opponent to the owner each second. The amount is
 * logged, and the timer re-arms while the owner lives and the same fight runs.
 */
using System;

public class Skill_LiLiangQieQu : BaseSkill
{
    public Skill_LiLiangQieQu(int tLv)
    {
        Name = "力量窃取";
        Id = 116;
        Type = 3;
        Lv = tLv;

        Info = "每秒窃取对方1点攻击力";
    }

    public override void setInfo()
    {
        Info = "每秒窃取对方" + Lv + "点攻击力";
    }
}

public class Skill_LiLiangQieQu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(1, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int tNumber = tSkill.Lv;
                tFight.change_Power(tMan, tNumber);
                // Both calls use the same tNumber, so Lv 3 adds 3 to the owner and subtracts 3
                // from the opponent. No floor is applied to the opponent's power here.
                tFight.change_Power(tFight.GetThe_DuiShou(tMan), -tNumber);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 2;
                tC.tNumber = tNumber;
                tC.otherInfo = "窃取攻击";
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }
}
