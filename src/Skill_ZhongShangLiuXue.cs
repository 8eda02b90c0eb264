/*
 * Every 0.4 seconds while tMan lives, FightIsEnd is false and EnemyLv is unchanged, damages tMan's
 * opponent in proportion to that opponent's buff_3_zhongshang stacks, then reschedules itself and
 * logs the damage. The stack count is read fresh on each tick, so the damage follows any stacks
 * added or removed in between.
 */
using UnityEngine;

public class Skill_ZhongShangLiuXue : BaseSkill {
    public Skill_ZhongShangLiuXue() {
        this.Name = "重伤流血";
        this.Id = 127;
        this.Type = 3;
        this.Info = "对方身上的重伤会使其受到伤害。每0.4秒对方受到0.1倍重伤层数点伤害";
    }

    public override void setInfo()
    {
        // Action deals 0.1 per level times the opponent's wound stacks, so the text shows that
        // factor in hundredths.
        int HowDel = this.Lv * 10;
        HowDel = (int)(HowDel * (1 + (double)this.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        this.Info = "对方身上的重伤会使其受到伤害。每0.4秒对方受到" + (HowDel/100.0) + "倍重伤层数点伤害";
    }
}


public class Skill_ZhongShangLiuXue_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill,BaseMan tMan)
	{
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.4, ()=> {
            if (tMan.isLive && (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight))
            {
                // The value is truncated before scaling: Lv 1 with 25 stacks gives (int)2.5 = 2,
                // and fewer than 10 stacks give 0, which is still passed to CostHP and logged.
                int HowDamMax = (int)(tSkill.Lv * 0.1*tFight.GetThe_DuiShou(tMan).Buffs[(int)C_Buffs.buff_3_zhongshang]);
                // Scaling is applied to the already truncated value, while setInfo scales Lv*10
                // before dividing, so the text and the damage dealt can differ by rounding.
                HowDamMax = (int)(HowDamMax * (1 + (double)tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                BaseDam tDam = new BaseDam();
                tDam.HowDam = HowDamMax;
                tDam.Type = 2;
                // GetThe_DuiShou is called again here instead of reusing the earlier result.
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
