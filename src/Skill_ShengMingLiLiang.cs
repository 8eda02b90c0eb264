/*
 * Once per second, heals the owner a flat amount plus a share of its maximum HP, then logs the
 * heal. The timer re-arms while the owner lives and the same fight runs.
 */
using System;

public class Skill_ShengMingLiLiang : BaseSkill
{
    public Skill_ShengMingLiLiang()
    {
        Name = "生命力量";
        Id = 36;
        Type = 3;

        Info = "每秒回复30+2%最大生命值点生命";
    }

    public override void setInfo()
    {
        Info = "每秒回复" + Lv*30 + "+2%最大生命值点生命";
    }
}

public class Skill_ShengMingLiLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(1, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {

                // The heal is Lv * 30 plus 2 percent of HpMax, truncated. Lv 2 with HpMax 1030
                // gives 60 + (int)20.6 = 80.
                int tNumber = tSkill.Lv * 30 + (int)(tMan.HpMax*0.02);
                tFight.HealHP(tMan, tNumber);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 1;
                tC.tNumber = tNumber;
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }
}
