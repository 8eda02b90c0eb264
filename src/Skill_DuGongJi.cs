/*
 * With an 80% chance, adds buff_1_duzhuang stacks to BeDamer and logs them under Damer's side. The
 * stack count is Lv scaled by C_Fight.JinJieNeedLv and JinJieBeiShu and truncated, computed the
 * same way in setInfo and in Action.
 */
using UnityEngine;

public class Skill_DuGongJi : BaseSkill {
    public Skill_DuGongJi() {
        this.Name = "毒攻击";
        this.Id = 76;
        this.Type = 4;
        this.Info = "普通攻击80%概率使对方中1层毒";
    }

    public override void setInfo()
    {
        int HowBuff = this.Lv ;
        HowBuff = (int)(HowBuff * (1 + (double)this.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        this.Info = "普通攻击80%概率使对方中"+ HowBuff + "层毒";
    }
}


public class Skill_DuGongJi_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
	{
		if(Random.Range(0, 100) < 80)
        {
            int HowBuff = tSkill.Lv ;
            // At Lv 1 this is (int)(1 * (1 + 1.0 / JinJieNeedLv * JinJieBeiShu)); the cast drops
            // the fraction, so the count moves only in whole stacks.
            HowBuff = (int)(HowBuff * (1 + (double)tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

            tFight.change_Buff(BeDamer, (int)C_Buffs.buff_1_duzhuang, HowBuff);

            BaseDamageCensus a = new BaseDamageCensus();
            a.Name = tSkill.Name;
            a.Type = 2;
            a.tNumber = HowBuff;
            a.otherInfo = "施加中毒";
            tFight.Fight_Add_OneDamageCensus(a, Damer.Where);
        }
	}
}
