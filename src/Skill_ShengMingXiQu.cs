/*
 * Every 0.5 seconds damages the opponent and heals the owner by the same amount, Lv * 6 scaled by
 * the level multiplier. Both effects are logged, and the timer re-arms while the owner lives and
 * the same fight runs.
 */
using System;

 public class Skill_ShengMingXiQu:BaseSkill
 {
    public Skill_ShengMingXiQu()
    {
        Name = "生命吸取";
        Id = 33;
        Type = 3;

        Info = "每0.5秒对对手造成6点伤害，同时回复自己6点生命";
    }

    public override void setInfo()
    {
        int tNumber = Lv * 6;
        tNumber = (int)(tNumber * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "每0.5秒对对手造成" + tNumber + "点伤害，同时回复自己" + tNumber + "点生命";
    }

}

public class Skill_ShengMingXiQu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(0.5, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int tNumber = 6 * tSkill.Lv;
                // Lv 2 gives 12 before the multiplier. That one value serves as both the damage
                // and the heal.
                tNumber = (int)(tNumber * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                BaseDam tBaseDam = new BaseDam();
                tBaseDam.HowDam = tNumber;
                tBaseDam.Type = 2;

                // CostHP takes the opponent as target and the owner as source. The heal that
                // follows uses tNumber whatever CostHP actually removed.
                tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, tBaseDam);

                tFight.HealHP(tMan, tNumber);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                // This is a Type 0 record for the damage. The second record, at Type 1, logs the
                // heal.
                tC.Type = 0;
                tC.tNumber =tNumber;
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);

                BaseDamageCensus tC1 = new BaseDamageCensus();
                tC1.Name = tSkill.Name;
                tC1.Type = 1;
                tC1.tNumber = tNumber;

                tFight.Fight_Add_OneDamageCensus(tC1, tMan.Where);
            }

        });
    }
}
