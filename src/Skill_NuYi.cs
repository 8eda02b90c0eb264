/*
 * Trades defence for attack: Action_ToDam returns a flat Lv * 5 on the owner's attacks, and
 * Action_BeDam returns Lv * -2 when the owner is hit. Neither rolls a chance or applies the level
 * factor, and each logs on its own side.
 */
using UnityEngine;

public class Skill_NuYi : BaseSkill
{
    public Skill_NuYi(int tLv)
    {
        Name = "怒意";
        Id = 90;
        Type = -1;
        Lv = tLv;
        Info = "造成的攻击伤害提升5点，但是受到的攻击伤害也提升2点";
    }

    public override void setInfo()
    {
        Info = "造成的攻击伤害提升" + Lv * 5 + "点，但是受到的攻击伤害也提升" + Lv * 2 + "点";
    }
}

public class Skill_NuYi_Action
{
    public int Action_ToDam(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int num = tSkill.Lv * 5;
        BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
        baseDamageCensus.Name = tSkill.Name;
        baseDamageCensus.Type = 0;
        baseDamageCensus.tNumber = num;
        tFight.Fight_Add_OneDamageCensus(baseDamageCensus, Damer.Where);
        return num;
    }

    public int Action_BeDam(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // The result is negative, the opposite sign to GongYuFang's Action_BeDam, whose positive
        // result is logged as a reduction; Lv 3 gives -6.
        int num = tSkill.Lv * -2;
        BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
        baseDamageCensus.Name = tSkill.Name;
        baseDamageCensus.Type = 2;
        baseDamageCensus.tNumber = num;
        baseDamageCensus.otherInfo = "受到伤害提升";
        tFight.Fight_Add_OneDamageCensus(baseDamageCensus, BeDamer.Where);
        return num;
    }
}
