/*
 * On a 15% roll, lowers BeDamer's attack speed by Lv*7 for one second and logs the change under
 * Damer's side; the BaseSkill subclass only carries the name, cap and description.
 */
using UnityEngine;

public class Skill_BingZhiQuan : BaseSkill {
    public Skill_BingZhiQuan() {
        this.Name = "冰之拳";
        this.Id = 1;
        this.Type = 4;
        this.MaxLv = 1;
        this.Info = "每次攻击，15%概率降低对方7%攻速1秒";
    }

    public override void setInfo()
    {
        this.Info = "每次攻击，15%概率降低对方" + this.Lv * 7 + "%攻速1秒";
    }
}


public class Skill_BingZhiQuan_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
	{
		// Int Random.Range(0, 100) yields 0 to 99, so the values 0 to 14 give exactly a 15%
		// chance.
		if(Random.Range(0, 100) < 15)
		{
            // The amount is passed as a negative number (Lv 1 gives -7), and the census entry
            // records that same negative value.
            int HowReduceCD = tSkill.Lv * -7;
            tFight.change_AttCD_InTime(BeDamer, HowReduceCD, 1);

            BaseDamageCensus a = new BaseDamageCensus();
            a.Name = tSkill.Name;
            a.Type = 2;
            a.tNumber = HowReduceCD;
            a.otherInfo = "累计降低1秒攻速";
            tFight.Fight_Add_OneDamageCensus(a, Damer.Where);
        }
	}
}
