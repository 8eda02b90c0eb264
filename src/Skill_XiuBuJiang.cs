/*
 * When the owner is hit, 70% of the time the owner gains Lv stacks of buff_0_hujia through
 * change_Buff, with no level factor, matching setInfo's plain Lv. The stack count is logged on the
 * owner's side, and MaxLv is 1.
 */
using UnityEngine;

public class Skill_XiuBuJiang : BaseSkill
{
    public Skill_XiuBuJiang()
    {
        Name = "修补匠";
        Id = 72;
        Type = 5;
        MaxLv = 1;
        Info = "每次被攻击后，70%概率获得1层护甲";
    }

    public override void setInfo()
    {
        Info = "每次被攻击后，70%概率获得" + Lv + "层护甲";
    }
}

public class Skill_XiuBuJiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (UnityEngine.Random.Range(0, 100) < 70)
        {
            int tNum = tSkill.Lv;
            // The armor goes to BeDamer, the skill owner being hit.
            tFight.change_Buff(BeDamer, (int)C_Buffs.buff_0_hujia, tNum);
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 2;
            baseDamageCensus.tNumber = tNum;
            baseDamageCensus.otherInfo = "获得护甲";
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, BeDamer.Where);
            return;
        }
    }
}
