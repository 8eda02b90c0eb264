/*
 * Strikes back when hit: 20% of the time a new BaseDam of Lv with Type 2 is passed to CostHP with
 * Damer first, and the amount is logged on the owner's side; no level factor applies.
 */
using UnityEngine;

public class Skill_ZhenCi : BaseSkill
{
    public Skill_ZhenCi()
    {
        Name = "针刺";
        Id = 1;
        Type = 5;
        Info = "被攻击时20%概率反击1点伤害";
    }

    public override void setInfo()
    {
        Info = "被攻击时20%概率反击" + Lv + "点伤害";
    }
}

public class Skill_ZhenCi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (UnityEngine.Random.Range(0, 100) < 20)
        {
            int tNum = tSkill.Lv;
            BaseDam baseDam = new BaseDam();
            baseDam.HowDam = tSkill.Lv;
            baseDam.Type = 2;
            // This uses the same argument order as LuMangGongJi's self-damage. The method returns
            // nothing, so the hit being resolved is not altered here.
            tFight.CostHP(Damer, BeDamer, baseDam);
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 0;
            baseDamageCensus.tNumber = tNum;
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, BeDamer.Where);
        }
    }
}
