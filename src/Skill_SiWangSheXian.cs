/*
 * Every 3 seconds deals damage to the opponent equal to a share of its maximum HP, then logs it.
 * The timer re-arms while the owner lives and the same fight runs.
 */
using System;

 public class Skill_SiWangSheXian:BaseSkill
 {
    public Skill_SiWangSheXian()
    {
        Name = "死亡射线";
        Id = 36;
        Type = 3;
        MaxLv = 1;

        Info = "每3秒，对对方造成其15%最大生命值点伤害";
    }

    public override void setInfo()
    {
        Info = "每3秒，对对方造成其" + Lv*15 + "%最大生命值点伤害";
    }

}

public class Skill_SiWangSheXian_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(3, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // The damage is based on the opponent's HpMax, not its current HP. HpMax 1010 at
                // Lv 1 gives (int)151.5 = 151.
                int tNumber =(int)(tFight.GetThe_DuiShou(tMan).HpMax*0.15*tSkill.Lv);

                BaseDam tBaseDam = new BaseDam();
                tBaseDam.HowDam = tNumber;
                tBaseDam.Type = 2;

                // GetThe_DuiShou is called again here, so the target is whoever it returns at this
                // moment.
                tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, tBaseDam);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 0;
                tC.tNumber =tNumber;
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }
}
