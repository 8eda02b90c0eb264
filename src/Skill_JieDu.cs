/*
 * Removes poison stacks from the skill's owner. Every 0.6 seconds the action lowers the poison
 * buff by Lv and logs the amount. It then re-arms its own timer while the owner lives and the same
 * fight continues.
 */
using System;

public class Skill_JieDu : BaseSkill
{
    public Skill_JieDu(int tLv)
    {
        Name = "解毒";
        Id = 109;
        Type = 3;
        Lv = tLv;

        Info = "每0.6秒减少1层中毒";
    }

    public override void setInfo()
    {
        Info = "每0.6秒，减少" + Lv + "层中毒";
    }
}

public class Skill_JieDu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(0.6, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // The value is negated so that change_Buff removes stacks. The census then records
                // the positive count, so Lv 2 logs 2.
                int tNumber = tSkill.Lv * -1;
                tFight.change_Buff(tMan, (int)C_Buffs.buff_1_duzhuang, tNumber);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 2;
                tC.tNumber = -tNumber;
                tC.otherInfo = "减少中毒";
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }
}
