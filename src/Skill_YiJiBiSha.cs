/*
 * On 7% of hits, Action returns extra damage that, added to HowDam, makes the total Lv * 5 times
 * HowDam; otherwise it returns 0. MaxLv is 2.
 */
using UnityEngine;

public class Skill_YiJiBiSha : BaseSkill
{
    public Skill_YiJiBiSha()
    {
        Name = "一击必杀";
        Id = 29;
        Type = 6;
        MaxLv = 2;
        Info = "普通攻击有7%概率造成5倍伤害";
    }

    public override void setInfo()
    {
        Info = "普通攻击有7%概率造成" + Lv * 5 + "倍伤害";
    }
}

public class Skill_YiJiBiSha_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (UnityEngine.Random.Range(0, 100) < 7)
        {
            // Subtracting 1 leaves out the base hit: HowDam 40 at Lv 1 returns 160 (total 200),
            // and at Lv 2 returns 360 (total 400).
            int tNum = tDam.HowDam * (tSkill.Lv * 5 - 1);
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
