/*
 * Every 0.4 seconds while tMan lives, FightIsEnd is false and EnemyLv is unchanged, deals Lv*12
 * damage, scaled by C_Fight.JinJieNeedLv and JinJieBeiShu, to the fighter GetThe_DuiShou returns
 * for tMan, then reschedules itself and logs the damage.
 */
using UnityEngine;

public class Skill_ZiDongFeiDan : BaseSkill {
    public Skill_ZiDongFeiDan() {
        this.Name = "自动飞弹";
        this.Id = 118;
        this.Type = 3;
        this.Info = "每0.4秒对对手造成12点伤害";
    }

    public override void setInfo()
    {
        int HowBuff = this.Lv * 12;
        HowBuff = (int)(HowBuff * (1 + (double)this.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        this.Info = "每0.4秒对对手造成"+ HowBuff + "点伤害";
    }
}


public class Skill_ZiDongFeiDan_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill,BaseMan tMan)
	{
        // The value is captured once per call; because every tick calls Action again, each new
        // tick captures the EnemyLv the guard has just confirmed.
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.4, ()=> {
            if (tMan.isLive && (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight))
            {
                int HowDamMax = tSkill.Lv * 12;
                // This uses the same formula as setInfo, so the text shows the exact damage per
                // tick; at Lv 1 it is (int)(12 * (1 + 1.0 / JinJieNeedLv * JinJieBeiShu)).
                HowDamMax = (int)(HowDamMax * (1 + (double)tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                BaseDam tDam = new BaseDam();
                tDam.HowDam = HowDamMax;
                tDam.Type = 2;
                tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, tDam);

                // The next tick is scheduled from inside this callback, so the chain stops for
                // good the first time the guard fails.
                this.Action(tFight, tSkill,tMan);

                BaseDamageCensus a = new BaseDamageCensus();
                a.Name = tSkill.Name;
                a.Type = 0;
                a.tNumber = HowDamMax;
                tFight.Fight_Add_OneDamageCensus(a, tMan.Where);
            }
        });
	}
}
