/*
 * Gives the owner 100 armour stacks every 3.5 seconds for a timed period through
 * change_Buff_InTime. The timer re-arms until the owner dies or the fight ends or changes, and
 * each grant is logged.
 */
using System;

 public class Skill_JueDuiFangYu:BaseSkill
 {
    public Skill_JueDuiFangYu()
    {
        Name = "绝对防御";
        Id = 36;
        Type = 3;
        MaxLv = 1;

        Info = "每3.5秒，获得持续1秒的100层护甲";
    }

    public override void setInfo()
    {
        Info = "每3.5秒，获得持续" + Lv + "秒的100层护甲";
    }

}

public class Skill_JueDuiFangYu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(3.5, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // The last argument is Lv, which setInfo shows as the number of seconds the armour
                // lasts. The stack count stays fixed at 100.
                tFight.change_Buff_InTime(tMan, (int)C_Buffs.buff_0_hujia,100,tSkill.Lv);

                Action(tFight, tSkill, tMan);

                //战斗记录
                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 2;
                tC.tNumber = 100;
                tC.otherInfo = "获得持续1秒的护甲";
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }
}
