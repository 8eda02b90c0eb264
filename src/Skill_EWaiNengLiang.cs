/*
 * With a 30% chance, gives Damer extra energy through tFight.ChangeEnergy and logs the amount. The
 * amount is Lv*10 scaled by C_Fight.JinJieNeedLv and JinJieBeiShu, computed identically in setInfo
 * and in Action.
 */
using UnityEngine;

public class Skill_EWaiNengLiang : BaseSkill {
    public Skill_EWaiNengLiang() {
        this.Name = "额外能量";
        this.Id = 9;
        this.Type = 4;
        this.Info = "普通攻击有30%概率获得额外10点能量";
    }

    public override void setInfo()
    {
        int HowBuff = this.Lv * 10;
        HowBuff = (int)(HowBuff * (1 + (double)this.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        this.Info = "普通攻击有30%概率获得额外"+ HowBuff + "点能量";
    }
}


public class Skill_EWaiNengLiang_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
	{
		if(Random.Range(0, 100) < 30)
        {
            int HowAdd = tSkill.Lv*10 ;
            // At Lv 1 the base of 10 is multiplied by 1 + 1.0 / JinJieNeedLv * JinJieBeiShu and
            // then truncated; the double cast keeps the division from being integer division.
            HowAdd = (int)(HowAdd * (1 + (double)tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

            tFight.ChangeEnergy(Damer, HowAdd);

            BaseDamageCensus a = new BaseDamageCensus();
            a.Name = tSkill.Name;
            a.Type = 2;
            a.tNumber = HowAdd;
            a.otherInfo = "获得能量";
            tFight.Fight_Add_OneDamageCensus(a, Damer.Where);
        }
	}
}
