/*
 * When the owner is hit, 35% of the time the attacker gets a -Lv change through
 * change_AttCD_InTime for 2 seconds, logged on the owner's side; MaxLv is 6.
 */
using UnityEngine;

public class Skill_NianYeShenQu : BaseSkill
{
    public Skill_NianYeShenQu()
    {
        Name = "黏液身躯";
        Id = 1;
        Type = 5;
        MaxLv = 6;
        Info = "每当受到攻击，35%概率使攻击者降低1%攻速2秒";
    }

    public override void setInfo()
    {
        Info = "每当受到攻击，35%概率使攻击者降低" + Lv + "%攻速2秒";
    }
}

public class Skill_NianYeShenQu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (UnityEngine.Random.Range(0, 100) < 35)
        {
            // The negative number goes to change_AttCD_InTime, while the log gets -tNum so it
            // reads positive: Lv 4 passes -4 and logs 4.
            int tNum = tSkill.Lv * -1;
            tFight.change_AttCD_InTime(Damer, tNum, 2);
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 2;
            baseDamageCensus.tNumber = -tNum;
            baseDamageCensus.otherInfo = "降低对方2秒攻速";
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, BeDamer.Where);
            return;
        }
    }
}
