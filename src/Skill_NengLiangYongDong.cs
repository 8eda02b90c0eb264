/*
 * Every 0.3 seconds gives the owner energy equal to Lv * 3 percent of its current energy. The
 * constructor caps the level at MaxLv 3.
 */
using System;

public class Skill_NengLiangYongDong : BaseSkill
{
    public Skill_NengLiangYongDong(int tLv)
    {
        Name = "能量涌动";
        Id = 111;
        Type = 3;
        MaxLv = 3;
        // Clamps only from above: tLv 5 becomes 3, and tLv 2 stays 2.
        Lv = tLv<MaxLv? tLv: MaxLv;

        Info = "每0.3秒，回复3%当前能量值点能量";
    }

    public override void setInfo()
    {
        Info = "每0.3秒，回复" + Lv * 3 + "%当前能量值点能量";
    }
}

public class Skill_NengLiangYongDong_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(0.3, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // The gain is based on current Energy, so it compounds. Lv 1 with 150 energy gives
                // (int)4.5 = 4, and zero energy gives zero.
                int tNumber = (int)(tSkill.Lv * 0.03 * tMan.Energy);
                tFight.ChangeEnergy(tMan, tNumber);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 2;
                tC.tNumber = tNumber;
                tC.otherInfo = "获得能量";
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }
}
