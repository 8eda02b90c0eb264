/*
 * Once per second, heals Lv * 42 HP scaled by the level multiplier, but only while the owner's HP
 * is below half of HpMax. The timer keeps re-arming either way while the owner lives and the same
 * fight runs.
 */
using System;

 public class Skill_ShengMingWanQiang:BaseSkill
 {
    public Skill_ShengMingWanQiang()
    {
        Name = "生命顽强";
        Id = 38;
        Type = 3;

        Info = "生命值在50%以下时，每秒回复42点血量";
    }

    public override void setInfo()
    {
        int tNumber = Lv * 42;
        tNumber = (int)(tNumber * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "生命值在50%以下时，每秒回复" + tNumber + "点血量";
    }

}

public class Skill_ShengMingWanQiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(1, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // The comparison is strict: at HpMax 1000, Hp 500 gets no heal here, and
                // ShengMingChongPei's strict opposite test also skips it.
                if (tMan.Hp < tMan.HpMax * 0.5)
                {
                    int tNumber = tSkill.Lv * 42;
                    tNumber = (int)(tNumber*(1+ tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                    tFight.HealHP(tMan, tNumber);

                    BaseDamageCensus tC = new BaseDamageCensus();
                    tC.Name = tSkill.Name;
                    tC.Type = 1;
                    tC.tNumber = tNumber;

                    tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);

                }

                // The timer is re-armed outside the HP check, so healing starts as soon as HP
                // drops under half.
                Action(tFight, tSkill, tMan);
            }
        });
    }
}
