/*
 * Every 0.7 seconds heals the owner by the opponent's current attack power times Lv, scaled by the
 * level multiplier. The heal is logged, and the timer re-arms while the owner lives and the same
 * fight runs.
 */
using System;

public class Skill_QiXiGanShou:BaseSkill
{
    public Skill_QiXiGanShou()
    {
        Name = "气息感受";
        Id = 42;
        Type = 3;

        Info = "每0.7秒，回复等于对方攻击力*1点血量";
    }

    public override void setInfo()
    {
        int tNumber = Lv;
        tNumber = (int)(tNumber * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "每0.7秒，回复等于对方攻击力" + tNumber + "点血量";
    }

}

public class Skill_QiXiGanShou_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(0.7, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // Reads the opponent's Power at tick time, so changes made by other skills apply
                // at once. Power 40 at Lv 2 gives 80 before the multiplier, and zero power heals
                // nothing.
                int tNumber = tFight.GetThe_DuiShou(tMan).Power * tSkill.Lv;
                tNumber = (int)(tNumber * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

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
