/*
 * Every 0.8 seconds while tMan lives, FightIsEnd is false and EnemyLv is unchanged, deals Lv
 * percent of the opponent's HpMax as damage, scaled by C_Fight.JinJieNeedLv and JinJieBeiShu, then
 * reschedules itself and logs the damage. MaxLv is 10.
 */
using DG.Tweening;
using UnityEngine;

public class Skill_ZiDongJiGuang:BaseSkill {
    public Skill_ZiDongJiGuang() {
        this.Name = "自动激光";
        this.Id = 62;
        this.Type = 3;
        this.Info = "每0.8秒对对手造成其1%最大生命值点伤害";
        this.MaxLv = 10;
    }

    public override void setInfo()
    {
        int HowDel = this.Lv;
        HowDel = (int)(HowDel * (1 + (double)this.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        this.Info = "每0.8秒对对手造成其" + HowDel + "%最大生命值点伤害";
    }
}


public class Skill_ZiDongJiGuang_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill,BaseMan tMan)
	{
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.8, ()=> {
            if (tMan.isLive && (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight))
            {
                // The value is truncated before scaling: HpMax 1000 at Lv 2 gives 20, while HpMax
                // below 100 at Lv 1 gives 0, which is still passed to CostHP and logged.
                int HowDamMax = (int)(tFight.GetThe_DuiShou(tMan).HpMax * 0.01*tSkill.Lv);
                // HpMax is read on every tick, so changes to the opponent's maximum show up on the
                // next shot.
                HowDamMax= (int)(HowDamMax * (1 + (double)tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                BaseDam tDam = new BaseDam();
                tDam.HowDam = HowDamMax;
                tDam.Type = 2;
                tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, tDam);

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
