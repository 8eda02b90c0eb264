/*
 * Heals the owner Lv * 2 HP every 0.3 seconds and logs each heal. The timer re-arms while the
 * owner lives and the same fight continues.
 */
using System;

public class Skill_ShengMingHuiFu : BaseSkill
{
    public Skill_ShengMingHuiFu(int tLv)
    {
        Name = "生命回复";
        Id = 89;
        Type = 3;
        Lv = tLv;

        Info = "每0.3秒回复2点血量";
    }

    public override void setInfo()
    {
        Info = "每0.3秒回复" + Lv*2 + "点血量";
    }
}

public class Skill_ShengMingHuiFu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(0.3, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {

                // Lv 3 heals 6 HP per tick. No level multiplier is applied here, which matches
                // setInfo.
                int tNumber = tSkill.Lv*2;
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
