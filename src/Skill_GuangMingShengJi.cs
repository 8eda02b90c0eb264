/*
 * With a 50% chance, deals bonus damage to BeDamer that grows by Lv after each trigger, tracked in
 * tSkill.SpellCount, and logs it. setInfo describes only the first-hit amount and the step.
 */
using UnityEngine;

public class Skill_GuangMingShengJi : BaseSkill {
    public Skill_GuangMingShengJi() {
        this.Name = "光明圣击";
        this.Id = 8;
        this.Type = 4;
        this.Info = "每次攻击50%概率造成额外1点伤害。然后该伤害提升1点";
    }

    public override void setInfo()
    {
        int HowBuff = this.Lv;
        HowBuff = (int)(HowBuff * (1 + (double)this.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        this.Info = "每次攻击50%概率造成额外"+ HowBuff + "点伤害。然后该伤害提升"+ HowBuff + "点";
    }
}


public class Skill_GuangMingShengJi_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
	{
        if (Random.Range(0, 100) < 50)
		{
			// The base is Lv * (1 + SpellCount); at Lv 1 the first trigger gives 1, the next 2 and
			// then 3, before the level scaling is applied.
			int HowDel =tSkill.Lv +tSkill.Lv * tSkill.SpellCount;
            HowDel = (int)(HowDel * (1 + (double)tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

            BaseDam tTemDam = new BaseDam();
            tTemDam.HowDam = HowDel;
            tTemDam.Type = 2;
            tFight.CostHP(BeDamer,Damer,tTemDam);

            // The count is incremented after the damage, so the current hit uses the old count; it
            // is stored on the skill object and carries over between triggers.
            tSkill.SpellCount++;

            BaseDamageCensus a = new BaseDamageCensus();
            a.Name = tSkill.Name;
            a.Type = 0;
            a.tNumber = HowDel;
            tFight.Fight_Add_OneDamageCensus(a,Damer.Where);
        }
	}
}
