/*
 * With a 60% chance, deals a random Lv*5 to Lv*9 damage to BeDamer, heals Damer by the same rolled
 * number and logs it. The level comes from the constructor and gets no JinJie scaling.
 */
using UnityEngine;

public class Skill_JiXue : BaseSkill {
    public Skill_JiXue(int tLv) {
        this.Name = "汲血";
        this.Id = 114;
        this.Type = 4;
        this.Lv= tLv;
        this.Info = "每次攻击60%概率窃取5~9点生命";
    }

    public override void setInfo()
    {
        this.Info = "每次攻击60%概率窃取" + this.Lv*5 +"~"+ this.Lv*9 + "点生命";
    }
}


public class Skill_JiXue_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
	{
		if(Random.Range(0, 100) < 60)
        {
            // Int Random.Range excludes its upper bound, which is why 1 is added; at Lv 1 the roll
            // is 5 to 9 inclusive.
            int HowDel = Random.Range(tSkill.Lv*5 , 1+tSkill.Lv * 9);

            BaseDam tTemDam = new BaseDam();
            tTemDam.HowDam = HowDel;
            tTemDam.Type = 2;
            tFight.CostHP(BeDamer,Damer,tTemDam);
            // The heal uses the rolled amount, not whatever amount CostHP actually removes.
            tFight.HealHP(Damer, HowDel);

            BaseDamageCensus a = new BaseDamageCensus();
            a.Name = tSkill.Name;
            a.Type = 2;
            a.tNumber = HowDel;
            a.otherInfo = "窃取生命";
            tFight.Fight_Add_OneDamageCensus(a, Damer.Where);
        }
	}
}
