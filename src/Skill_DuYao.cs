/*
 * On a 15% roll, applies Lv*2 buff_1_duzhuang stacks to BeDamer twice, once with delay 0 and once
 * after 1 second, and logs each application under Damer's side.
 */
using UnityEngine;

public class Skill_DuYao : BaseSkill {
    public Skill_DuYao() {
        this.Name = "毒咬";
        this.Id = 1;
        this.Type = 4;
        this.Info = "攻击有15%概率使对方中毒，每秒中2层，持续2秒";
    }

    public override void setInfo()
    {
        this.Info = "攻击有15%概率使对方中毒，每秒中"+ this.Lv*2 + "层，持续2秒";
    }
}


public class Skill_DuYao_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
	{
		if(Random.Range(0, 100) < 15)
        {
            // EnemyLv is captured here and compared inside each callback, so a callback that fires
            // after FightIsEnd is set or after EnemyLv changes does nothing.
            int tFightIsTheFight = tFight.EnemyLv;

            int HowBuff = tSkill.Lv*2 ;

            // i takes the values 0 and then 1, giving delays of 0 and 1 second; the callback
            // itself never reads i.
            for (int i=0;i<2;i=i+1)
            {
                Timer.Wait(1*i, ()=> {
                    if((!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight))
                    {
                        tFight.change_Buff(BeDamer, (int)C_Buffs.buff_1_duzhuang, HowBuff);

                        BaseDamageCensus a = new BaseDamageCensus();
                        a.Name = tSkill.Name;
                        a.Type = 2;
                        a.tNumber = HowBuff;
                        a.otherInfo = "施加中毒";
                        tFight.Fight_Add_OneDamageCensus(a, Damer.Where);
                    }
                });
            }
        }
	}
}
