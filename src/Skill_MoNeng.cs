/*
 * Adds Lv flat damage, with no level factor, to hits whose BaseDam.Type is 2, and returns 0 for
 * other hits. The level is set in the constructor, and the bonus is logged for the attacker.
 */
using UnityEngine;

public class Skill_MoNeng : BaseSkill
{
    public Skill_MoNeng(int tLv)
    {
        Name = "魔能";
        Id = 103;
        Type = 6;
        Lv = tLv;
        Info = "你技能造成的伤害+1（不包括毒伤害）";
    }

    public override void setInfo()
    {
        Info = "你技能造成的伤害+" + Lv + "（不包括毒伤害）";
    }
}

public class Skill_MoNeng_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // The hits that ZhenCi and LuMangGongJi build also carry Type 2.
        if (tDam.Type == 2)
        {
            int num = tSkill.Lv;
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 2;
            baseDamageCensus.tNumber = num;
            baseDamageCensus.otherInfo = "伤害提升";
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, Damer.Where);
            return num;
        }
        return 0;
    }
}
