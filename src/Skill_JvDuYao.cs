/*
 * On a 20% roll, applies Lv*4 buff_1_duzhuang stacks to BeDamer twice, once with delay 0 and once
 * after 1 second, and logs each application under Damer's side.
 */
using UnityEngine;

public class Skill_JvDuYao : BaseSkill {
    public Skill_JvDuYao() {
        this.Name = "剧毒咬";
        this.Id = 1;
        this.Type = 4;
        this.Info = "攻击有20%概率使对方中毒，每秒中4层，持续2秒";
    }

    public override void setInfo()
    {
        this.Info = "攻击有20%概率使对方中毒，每秒中"+ this.Lv*4 + "层，持续2秒";
    }
}


public class Skill_JvDuYao_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
	{
        if (Random.Range(0, 100) < 20)
        {
            // Each callback compares this captured EnemyLv with the current one and skips its work
            // once FightIsEnd is set or EnemyLv differs.
            int tFightIsTheFight = tFight.EnemyLv;

            int HowBuff = tSkill.Lv*4 ;

            // There are two iterations: i=0 schedules with delay 0 and i=1 after 1 second, and
            // both callbacks share the same HowBuff.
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
