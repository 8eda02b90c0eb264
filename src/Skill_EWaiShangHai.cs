/*
 * With a 30% chance, deals Lv*7 extra damage to BeDamer as a separate BaseDam, scaled by
 * C_Fight.JinJieNeedLv and JinJieBeiShu, and logs it. setInfo shows the same computed value.
 */
using UnityEngine;

public class Skill_EWaiShangHai : BaseSkill {
    public Skill_EWaiShangHai() {
        this.Name = "额外伤害";
        this.Id = 8;
        this.Type = 4;
        this.Info = "普通攻击有30%概率造成额外7点伤害";
    }

    public override void setInfo()
    {
        int HowBuff = this.Lv * 7;
        HowBuff = (int)(HowBuff * (1 + (double)this.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        this.Info = "普通攻击有30%概率造成额外"+ HowBuff + "点伤害";
    }
}


public class Skill_EWaiShangHai_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
	{
		if(Random.Range(0, 100) < 30)
        {
            int HowDel = tSkill.Lv *7;
            HowDel = (int)(HowDel * (1 + (double)tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

            // A new BaseDam is built instead of editing tDam, so the triggering hit keeps its own
            // amount; Type 2 matches the other bonus and periodic damage in these skills.
            BaseDam tTemDam = new BaseDam();
            tTemDam.HowDam = HowDel;
            tTemDam.Type = 2;
            // CostHP takes the fighter who loses HP first and the source second.
            tFight.CostHP(BeDamer,Damer,tTemDam);

            BaseDamageCensus a = new BaseDamageCensus();
            a.Name = tSkill.Name;
            a.Type = 0;
            a.tNumber = HowDel;
            tFight.Fight_Add_OneDamageCensus(a,Damer.Where);
        }
	}
}
