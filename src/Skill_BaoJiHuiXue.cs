/*
 * Restores Lv*15 HP to Damer whenever tDam is marked critical, and logs the heal.
 * Skill_BaoJiHuiXue holds the name, level cap and text, and Skill_BaoJiHuiXue_Action applies the
 * effect.
 */
using UnityEngine;

public class Skill_BaoJiHuiXue : BaseSkill {
    public Skill_BaoJiHuiXue() {
        this.Name = "暴击回血";
        this.Id = 43;
        this.Type = 4;
        this.MaxLv = 1;
        this.Info = "暴击时，回复15点生命";
    }

    public override void setInfo()
    {
        this.Info = "暴击时，回复" + this.Lv*15 + "点生命";
    }
}


public class Skill_BaoJiHuiXue_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
	{
		// There is no random roll here, so every critical tDam triggers the heal; at Lv 1 it heals
		// 15.
		if(tDam.isCrt)
        {
            int HowDel = tSkill.Lv * 15;
            tFight.HealHP(Damer, HowDel);

            BaseDamageCensus a = new BaseDamageCensus();
            a.Name = tSkill.Name;
            a.Type = 1;
            a.tNumber = HowDel;
            tFight.Fight_Add_OneDamageCensus(a, Damer.Where);
        }
	}
}
