/*
 * Every 0.6 seconds while tMan lives, FightIsEnd is false and EnemyLv is unchanged, lowers tMan's
 * buff_1_duzhuang and buff_3_zhongshang stacks and its change_XuanYun time, then reschedules
 * itself and logs one activation. Action uses negative amounts and setInfo positive ones, both
 * with the same JinJie scaling.
 */
using UnityEngine;

public class Skill_WanNengJieYao:BaseSkill {
    public Skill_WanNengJieYao() {
        this.Name = "万能解药";
        this.Id = 88;
        this.Type = 3;
        this.Info = "每0.6秒，减少5层中毒，重伤，和0.02秒眩晕";
    }

    public override void setInfo()
    {
        int HowDel = this.Lv * 5;
        HowDel =(int)(HowDel*( 1 + (double)this.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        // The stun amount stays a double and is never truncated, unlike the stack count.
        double HowDelXuanYun = this.Lv * 0.02;
        HowDelXuanYun = HowDelXuanYun * (1 + (double)this.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu);

        this.Info = "每0.6秒，减少" + HowDel + "层中毒，重伤，和" + HowDelXuanYun + "秒眩晕";
    }
}

public class Skill_WanNengJieYao_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill,BaseMan tMan)
	{
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.6, ()=> {
            if (tMan.isLive && (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight))
            {
                // The value is negative before scaling, and the int cast truncates toward zero, so
                // its magnitude matches setInfo's positive number: -5.5 becomes -5 just as 5.5
                // becomes 5.
                int HowDel = tSkill.Lv * -5;
                HowDel = (int)(HowDel * (1 + (double)tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                tFight.change_Buff(tMan, (int)C_Buffs.buff_1_duzhuang, HowDel);
                tFight.change_Buff(tMan, (int)C_Buffs.buff_3_zhongshang, HowDel);

                double HowDelXuanYun = tSkill.Lv * -0.02;
                HowDelXuanYun = HowDelXuanYun * (1 + (double)tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu);
                // Fractional seconds pass through unchanged here, such as -0.02 times the scale
                // factor at Lv 1.
                tFight.change_XuanYun(tMan, HowDelXuanYun);

                // Calling Action again from inside the callback makes the cycle repeat; it ends
                // for good the first time the guard fails.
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
