/*
 * Every 0.4 seconds adds poison stacks to the opponent and applies a 2-second attack-speed slow to
 * it. Both effects scale with the level multiplier. Each firing is logged as one activation, and
 * the timer re-arms while the owner lives and the same fight runs.
 */
using System;

public class Skill_NianXingDuJi : BaseSkill
{
    public Skill_NianXingDuJi()
    {
        Name = "黏性毒剂";
        Id = 128;
        Type = 3;
        MaxLv = 10;
        Info = "每0.4秒，使对方中1层毒，并使其攻击速度降低2%，持续2秒";
    }

    public override void setInfo()
    {
        int tNumber = Lv;
        tNumber = (int)(tNumber * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        // setInfo scales the shown poison and slow with the same multiplier the action applies, so
        // the description matches the applied values.
        int tSpd = Lv * 2;
        tSpd = (int)(tSpd * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "每0.4秒，使对方中" + tNumber + "层毒，并使其攻击速度降低" + tSpd + "%，持续2秒";
    }
}

public class Skill_NianXingDuJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(0.4, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int tNumber = tSkill.Lv;
                tNumber = (int)(tNumber * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
                // The poison stacks go to the opponent from GetThe_DuiShou, not to the owner.
                tFight.change_Buff(tFight.GetThe_DuiShou(tMan), (int)C_Buffs.buff_1_duzhuang, tNumber);
                
                Action(tFight, tSkill, tMan);

                // The slow takes the same level multiplier as setInfo.
                int tSpd = tSkill.Lv * -2;
                tSpd = (int)(tSpd * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
                // Lv 3 gives -6 before the multiplier. The negative value is passed with 2 as the
                // duration, so each tick applies a fresh 2-second slow. How overlapping slows
                // combine is left to change_AttCD_InTime.
                tFight.change_AttCD_InTime(tFight.GetThe_DuiShou(tMan), tSpd
                   , 2);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 2;
                // Records 1 per tick, so the census sums activations rather than poison stacks or
                // slow amounts.
                tC.tNumber = 1;
                tC.otherInfo = "发动次数";
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }
}
