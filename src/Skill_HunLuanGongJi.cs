/*
 * Randomly shifts attack damage and logs the signed change for the attacker; the level comes from
 * the constructor.
 */
using UnityEngine;

public class Skill_HunLuanGongJi : BaseSkill
{
    public Skill_HunLuanGongJi(int tLv)
    {
        Name = "混乱攻击";
        Id = 125;
        Type = 6;
        MaxLv = 1;
        Lv = tLv;
        Info = "攻击伤害将在50%~180%间波动";
    }

    public override void setInfo()
    {
        Info = "攻击伤害将在50%~180%间波动";
    }
}

public class Skill_HunLuanGongJi_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Range(50, 181) gives 50 to 180, so the change runs from -50% to +80% of HowDam; with
        // HowDam 33 and a roll of 51, -16.17 truncates toward zero to -16.
        int num = (int)((UnityEngine.Random.Range(50, 181) - 100) * 0.01 * tDam.HowDam);
        BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
        baseDamageCensus.Name = tSkill.Name;
        baseDamageCensus.Type = 2;
        baseDamageCensus.tNumber = num;
        baseDamageCensus.otherInfo = "伤害改变";
        tFight.Fight_Add_OneDamageCensus(baseDamageCensus, Damer.Where);
        return num;
    }
}
