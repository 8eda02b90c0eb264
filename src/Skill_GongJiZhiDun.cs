/*
 * With an 8% chance, adds buff_2_shengdun stacks to Damer itself and logs them. The stack count is
 * Lv scaled by C_Fight.JinJieNeedLv and JinJieBeiShu, and MaxLv is 5.
 */
using UnityEngine;

public class Skill_GongJiZhiDun : BaseSkill {
    public Skill_GongJiZhiDun() {
        this.Name = "攻击之盾";
        this.Id = 60;
        this.Type = 4;
        this.MaxLv = 5;
        this.Info = "每次攻击有8%概率获得1层圣盾";
    }

    public override void setInfo()
    {
        int HowBuff = this.Lv * 1;
        HowBuff = (int)(HowBuff * (1 + (double)this.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        this.Info = "每次攻击有8%概率获得"+ HowBuff + "层圣盾";
    }
}


public class Skill_GongJiZhiDun_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
	{
		// The roll passes on the values 0 to 7 out of 0 to 99, which is an 8% chance.
		if(Random.Range(0, 100) < 8)
        {
            int HowAdd = tSkill.Lv * 1;
            HowAdd = (int)(HowAdd * (1 + (double)tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            // The buff goes on Damer, not on BeDamer as with the poison skills.
            tFight.change_Buff(Damer, (int)C_Buffs.buff_2_shengdun, HowAdd);

            BaseDamageCensus a = new BaseDamageCensus();
            a.Name = tSkill.Name;
            a.Type = 2;
            a.tNumber = HowAdd;
            a.otherInfo = "获得圣盾";
            tFight.Fight_Add_OneDamageCensus(a, Damer.Where);
        }
	}
}
