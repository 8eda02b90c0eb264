/*
 * Raises the owner's attack power once per second by Lv scaled by the advancement multiplier.
 * setInfo computes the same figure for display. The timer re-arms while the owner lives and the
 * same fight continues.
 */
using System;

public class Skill_ManRe : BaseSkill
{
    public Skill_ManRe()
    {
        Name = "慢热";
        Id = 21;
        Type = 3;
        
        Info = "战斗中每过1秒，提升1点攻击力";
    }

    public override void setInfo()
    {
        int tNumber = Lv;
        tNumber = (int)(tNumber * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "战斗中每过1秒，提升" + tNumber + "点攻击力";
    }
}

public class Skill_ManRe_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(1, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int tNumber = tSkill.Lv;
                // Each tick adds the full amount again, so the gain accumulates. After 5 ticks at
                // an amount of 2, the owner has gained 10 power.
                tNumber = (int)(tNumber * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
                tFight.change_Power(tMan, tNumber);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 2;
                tC.tNumber = tNumber;
                tC.otherInfo = "增加攻击";
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }
}
