/*
 * On 20% of attacks, Action returns a flat Lv * 10 and logs it for the attacker; otherwise it
 * returns 0. MaxLv is 1, and no level factor is applied, matching setInfo.
 */
using UnityEngine;

public class Skill_ZhongJi : BaseSkill
{
    public Skill_ZhongJi()
    {
        Name = "重击";
        Id = 29;
        Type = 6;
        MaxLv = 1;
        Info = "普通攻击20%概率提升10点伤害";
    }

    public override void setInfo()
    {
        Info = "普通攻击20%概率提升" + Lv * 10 + "点伤害";
    }
}

public class Skill_ZhongJi_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Rolls of 0 to 19 out of 0 to 99 pass; Lv 1 gives 10.
        if (UnityEngine.Random.Range(0, 100) < 20)
        {
            int tNum = tSkill.Lv * 10;
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 2;
            baseDamageCensus.tNumber = tNum;
            baseDamageCensus.otherInfo = "伤害提升";
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, Damer.Where);
            return tNum;
        }
        return 0;
    }
}
