/*
 * Every 0.3 seconds raises the owner's attack power by Lv and heals Lv * 20 HP. Both effects are
 * logged as separate census entries, and the timer re-arms while the owner lives and the same
 * fight runs.
 */
using System;

public class Skill_LiLiangYuanQuan : BaseSkill
{
    public Skill_LiLiangYuanQuan(int tLv)
    {
        Name = "力量源泉";
        Id = 93;
        Type = 3;
        Lv = tLv;

        Info = "战斗中，每0.3秒，提升1点攻击力，恢复20点生命";
    }

    public override void setInfo()
    {
        Info = "战斗中，每0.3秒，提升" + Lv + "点攻击力，恢复" + Lv * 20 + "点生命";
    }
}

public class Skill_LiLiangYuanQuan_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(0.3, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int tNumber = tSkill.Lv;
                tFight.change_Power(tMan, tNumber);
                // Lv 2 gives +2 power and a 40 HP heal per tick.
                int tHp = tSkill.Lv * 20;
                tFight.HealHP(tMan, tHp);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 2;
                tC.tNumber = tNumber;
                tC.otherInfo = "增加攻击";
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);

                // A second record is needed because the heal is logged with Type 1, while the
                // attack gain above uses Type 2 with a label.
                BaseDamageCensus tC1 = new BaseDamageCensus();
                tC1.Name = tSkill.Name;
                tC1.Type = 1;
                tC1.tNumber = tHp;

                tFight.Fight_Add_OneDamageCensus(tC1, tMan.Where);
            }

        });
    }
}
