/*
 * Every 3 seconds while tMan lives, FightIsEnd is false and EnemyLv is unchanged, stuns the
 * fighter that GetThe_DuiShou returns for tMan for Lv*0.5 seconds, then reschedules itself and
 * logs one activation.
 */
using UnityEngine;

public class Skill_YeXingZhongJi:BaseSkill {
    public Skill_YeXingZhongJi(int tLv) {
        this.Name = "野性重击";
        this.Id = 96;
        this.Type = 3;
        this.MaxLv = 1;
        // The level is capped at MaxLv 1: a tLv of 3 gives 1, and a tLv of 0 stays 0.
        this.Lv = (tLv < this.MaxLv) ? tLv : this.MaxLv;
        this.Info = "每3秒击晕对方0.5秒";
    }

    public override void setInfo()
    {
        this.Info = "每3秒击晕对方" + this.Lv * 0.5 + "秒";
    }
}


public class Skill_YeXingZhongJi_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill,BaseMan tMan)
	{
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(3.0, ()=> {
            if (tMan.isLive && (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight))
            {
                // No JinJie scaling is applied here, so Lv 1 gives 0.5 seconds.
                double tStunTime = tSkill.Lv * 0.5;

                tFight.change_XuanYun(tFight.GetThe_DuiShou(tMan), tStunTime);

                this.Action(tFight, tSkill,tMan);

                BaseDamageCensus a = new BaseDamageCensus();
                a.Name = tSkill.Name;
                a.Type = 2;
                a.tNumber = 1;
                a.otherInfo = "发动次数";
                tFight.Fight_Add_OneDamageCensus(a, tMan.Where);
            }
        });
	}
}
