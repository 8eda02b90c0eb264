/*
 * Every 0.25 seconds while tMan lives, FightIsEnd is false and EnemyLv is unchanged, adds Lv
 * buff_1_duzhuang stacks and Lv*5 buff_3_zhongshang stacks to tMan's opponent, then reschedules
 * itself and logs one activation. The level comes from the constructor and gets no JinJie scaling.
 */
using UnityEngine;

public class Skill_ZiDu : BaseSkill {
    public Skill_ZiDu(int tLv) {
        this.Name = "紫毒";
        this.Id = 112;
        this.Type = 3;
        this.Lv = tLv;
        this.Info = "每0.25秒，对对方施加1层毒和5层重伤";
    }

    public override void setInfo()
    {
        this.Info = "每0.25秒，对对方施加" + this.Lv + "层毒和" + this.Lv*5 + "层重伤";
    }
}


public class Skill_ZiDu_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill,BaseMan tMan)
	{
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.25, ()=> {
            if (tMan.isLive && (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight))
            {
                int HowDel = tSkill.Lv;
                tFight.change_Buff(tFight.GetThe_DuiShou(tMan), (int)C_Buffs.buff_1_duzhuang, HowDel);

                int HowSet = tSkill.Lv*5;
                // At Lv 2 each tick adds 2 and 10 stacks; at four ticks per second that is 8 and
                // 40 stacks per second.
                tFight.change_Buff(tFight.GetThe_DuiShou(tMan), (int)C_Buffs.buff_3_zhongshang, HowSet);

                // This reschedules before logging, and the chain ends for good the first time the
                // guard fails.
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
