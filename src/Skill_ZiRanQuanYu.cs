/*
 * Every 0.6 seconds while tMan lives, FightIsEnd is false and EnemyLv is unchanged, heals tMan by
 * Lv percent of its HpMax, scaled by C_Fight.JinJieNeedLv and JinJieBeiShu, then reschedules
 * itself and logs the heal. MaxLv is 20.
 */
using UnityEngine;

public class Skill_ZiRanQuanYu:BaseSkill {
    public Skill_ZiRanQuanYu() {
        this.Name = "自然痊愈";
        this.Id = 35;
        this.Type = 3;
        this.MaxLv = 20;
        this.Info = "每0.6秒恢复自身1%最大生命值点血量";
    }

    public override void setInfo()
    {
        int HowDel = this.Lv ;
        HowDel = (int)(HowDel * (1 + (double)this.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        this.Info = "每0.6秒恢复自身"+ HowDel + "%最大生命值点血量";
    }
}


public class Skill_ZiRanQuanYu_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill,BaseMan tMan)
	{
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.6, ()=> {
            if (tMan.isLive && (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight))
            {
                // HpMax is read on every tick, and truncation comes first: HpMax 250 at Lv 1 gives
                // 2, and HpMax under 100 gives 0.
                int HowDel = (int)(tMan.HpMax * tSkill.Lv*0.01);
                HowDel = (int)(HowDel * (1 + (double)tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                // The heal is applied before the next tick is scheduled, and the chain ends for
                // good the first time the guard fails.
                tFight.HealHP(tMan, HowDel);

                this.Action(tFight, tSkill,tMan);
                BaseDamageCensus a = new BaseDamageCensus();
                a.Name = tSkill.Name;
                a.Type = 1;
                a.tNumber = HowDel;
                tFight.Fight_Add_OneDamageCensus(a, tMan.Where);
            }
        });
	}
}
