/*
 * With a 20% chance, heals Damer by Lv*5 scaled with C_Fight.JinJieNeedLv and JinJieBeiShu, and
 * logs the heal. setInfo uses the same formula, so the text shows the amount Action heals.
 */
using UnityEngine;

public class Skill_CiLiao : BaseSkill {
    public Skill_CiLiao() {
        this.Name = "刺疗";
        this.Id = 39;
        this.Type = 4;
        this.Info = "每当你造成伤害，20%概率你回复5点血量";
    }

    public override void setInfo()
    {
        int HowBuff = this.Lv * 5;
        // Casting Lv to double keeps Lv / JinJieNeedLv from being integer division, and the
        // product is truncated; at Lv 2 this is (int)(10 * (1 + 2.0 / JinJieNeedLv *
        // JinJieBeiShu)).
        HowBuff = (int)(HowBuff * (1 + (double)this.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        this.Info = "每当你造成伤害，20%概率你回复"+ HowBuff + "点血量";
    }
}


public class Skill_CiLiao_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
	{
		if(Random.Range(0, 100) < 20)
        {
            int HowDel = tSkill.Lv * 5;
            HowDel = (int)(HowDel * (1 + (double)tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            tFight.HealHP(Damer, HowDel);

            BaseDamageCensus a = new BaseDamageCensus();
            a.Name = tSkill.Name;
            a.Type = 1;
            a.tNumber = HowDel;
            tFight.Fight_Add_OneDamageCensus(a, Damer.Where);
        }
	}
}
