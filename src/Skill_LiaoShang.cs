/*
 * Removes heavy-wound stacks from the owner. Every 0.6 seconds the action lowers that buff by Lv
 * and logs the amount. The timer re-arms while the owner lives and the same fight continues.
 */
using System;

public class Skill_LiaoShang : BaseSkill
{
    public Skill_LiaoShang(int tLv)
    {
        Name = "疗伤";
        Id = 110;
        Type = 3;
        Lv = tLv;

        Info = "每0.6秒减少1层重伤";
    }

    public override void setInfo()
    {
        Info = "每0.6秒，减少" + Lv + "层重伤";
    }
}

public class Skill_LiaoShang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(0.6, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // The value is negated so that change_Buff removes stacks. The census records the
                // positive count, so Lv 2 logs 2.
                int tNumber = tSkill.Lv * -1;
                tFight.change_Buff(tMan, (int)C_Buffs.buff_3_zhongshang, tNumber);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 2;
                tC.tNumber = -tNumber;
                tC.otherInfo = "减少重伤";
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }
}
