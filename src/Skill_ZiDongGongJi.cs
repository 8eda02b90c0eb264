/*
 * Every second while tMan lives, FightIsEnd is false and EnemyLv is unchanged, makes tMan attack
 * its opponent through OneAttack. The number of attacks is Lv scaled by C_Fight.JinJieNeedLv and
 * JinJieBeiShu; the skill then reschedules itself and logs the count. MaxLv is 9.
 */
using DG.Tweening;
using UnityEngine;

public class Skill_ZiDongGongJi:BaseSkill {
    public Skill_ZiDongGongJi() {
        this.Name = "自动攻击";
        this.Id = 19;
        this.Type = 3;
        this.Info = "每秒额外攻击1次";
        this.MaxLv = 9;
    }

    public override void setInfo()
    {
        int HowAdd = this.Lv;
        HowAdd = (int)(HowAdd * (1 + (double)this.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        this.Info = "每秒额外攻击"+ HowAdd + "次";
    }
}


public class Skill_ZiDongGongJi_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill,BaseMan tMan)
	{
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1, ()=> {
            if (tMan.isLive && (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight))
            {
                int HowAdd = tSkill.Lv;
                // At Lv 1 this is (int)(1 + 1.0 / JinJieNeedLv * JinJieBeiShu); a result of 0
                // means no attacks, but 0 is still logged.
                HowAdd = (int)(HowAdd * (1 + (double)tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                for (int i = 0; i < HowAdd; i++)
                {
                    // The opponent is looked up again for every attack.
                    tFight.OneAttack(tMan, tFight.GetThe_DuiShou(tMan));
                }

                // Rescheduling happens after this tick's attacks, and the chain ends for good the
                // first time the guard fails.
                this.Action(tFight, tSkill,tMan);

                BaseDamageCensus a = new BaseDamageCensus();
                a.Name = tSkill.Name;
                a.Type = 2;
                a.tNumber = HowAdd;
                a.otherInfo = "额外攻击";
                tFight.Fight_Add_OneDamageCensus(a, tMan.Where);
            }
        });
	}
}
