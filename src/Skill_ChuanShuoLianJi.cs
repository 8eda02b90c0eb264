/*
 * Gives Damer a 28% chance to make one more attack on BeDamer through tFight.OneAttack, and logs a
 * count of 1 for it.
 */
using UnityEngine;

public class Skill_ChuanShuoLianJi : BaseSkill {
    public Skill_ChuanShuoLianJi() {
        this.Name = "传说连击";
        this.Id = 1;
        this.Type = 4;
        this.MaxLv = 1;
        this.Info = "攻击后28%概率额外再攻击一次";
    }

    /// <summary>
    /// setInfo ignores Lv, so the text is the same at every level.
    /// </summary>
    public override void setInfo()
    {
        this.Info = "攻击后28%概率额外再攻击一次";
    }
}


public class Skill_ChuanShuoLianJi_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
	{
		// Int Random.Range excludes 100, so the values 0 to 27 give a 28% chance.
		if(Random.Range(0, 100) < 28)
		{
            tFight.OneAttack(Damer, BeDamer);

            BaseDamageCensus a = new BaseDamageCensus();
            a.Name = tSkill.Name;
            a.Type = 2;
            a.tNumber = 1;
            a.otherInfo = "额外攻击";
            tFight.Fight_Add_OneDamageCensus(a, Damer.Where);
        }
	}
}
