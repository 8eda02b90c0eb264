/*
 * Works like NianYeShenQu but at a 20% chance: when the owner is hit, the attacker gets a -Lv
 * change through change_AttCD_InTime for 2 seconds, logged as a positive number on the owner's
 * side; MaxLv is 6.
 */
using UnityEngine;

public class Skill_YuNiShenQu : BaseSkill
{
    public Skill_YuNiShenQu()
    {
        Name = "淤泥身躯";
        Id = 1;
        Type = 5;
        MaxLv = 6;
        Info = "每当受到攻击，20%概率使攻击者降低1%攻速2秒";
    }

    public override void setInfo()
    {
        Info = "每当受到攻击，20%概率使攻击者降低" + Lv + "%攻速2秒";
    }
}

public class Skill_YuNiShenQu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (UnityEngine.Random.Range(0, 100) < 20)
        {
            int tNum = tSkill.Lv * -1;
            tFight.change_AttCD_InTime(Damer, tNum, 2);
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 2;
            // -tNum flips the sign back so the log shows Lv, for example 3 at Lv 3.
            baseDamageCensus.tNumber = -tNum;
            baseDamageCensus.otherInfo = "降低对方2秒攻速";
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, BeDamer.Where);
            return;
        }
    }
}
