/*
 * Every 0.5 seconds while tMan lives, FightIsEnd is false and EnemyLv is unchanged, heals tMan by
 * 2*Lv, then reschedules itself and logs the heal. No JinJie scaling is used, so setInfo and
 * Action both show plain Lv*2.
 */
using UnityEngine;

public class Skill_ZiRanHuiFu : BaseSkill {
    public Skill_ZiRanHuiFu() {
        this.Name = "自然回复";
        this.Id = 36;
        this.Type = 3;
        this.Info = "每0.5秒回复2点生命";
    }

    public override void setInfo()
    {
        this.Info = "每0.5秒回复"+ this.Lv*2 + "点生命";
    }
}


public class Skill_ZiRanHuiFu_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill,BaseMan tMan)
	{
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5, ()=> {
            if (tMan.isLive && (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight))
            {
                // Lv 3 heals 6 per tick, which is 12 per second.
                int HowDel = 2 * tSkill.Lv;
                tFight.HealHP(tMan, HowDel);

                this.Action(tFight, tSkill,tMan);

                BaseDamageCensus a = new BaseDamageCensus();
                a.Name = tSkill.Name;
                a.Type = 1;
                a.tNumber = HowDel;
                tFight.Fight_Add_OneDamageCensus(a,tMan.Where);
            }
        });
	}
}
