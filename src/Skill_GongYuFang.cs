/*
 * Two-sided skill: Action_ToDam serves the owner's attacks and Action_BeDam serves hits on the
 * owner. Each rolls its own 30% chance and, on success, returns Lv * 3 scaled by the level factor,
 * which setInfo shows for both. The attacking bonus is logged for Damer and the reduction for
 * BeDamer.
 */
using UnityEngine;

public class Skill_GongYuFang : BaseSkill
{
    public Skill_GongYuFang()
    {
        Name = "攻与防";
        Id = 20;
        Type = -1;
        Info = "攻击伤害30%概率增加3点，被攻击时30%概率减少3点伤害";
    }
    
    public override void setInfo()
    {
        int tNum = Lv * 3;
        tNum = (int)(tNum * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "攻击伤害30%概率增加" + tNum + "点，被攻击时30%概率减少" + tNum + "点伤害";
    }
}

public class Skill_GongYuFang_Action
{
    public int Action_ToDam(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Range(0, 100) on ints yields 0 to 99, so only 0 to 29 pass: exactly 30 of 100 outcomes.
        if (UnityEngine.Random.Range(0, 100) < 30)
        {
            int tNum = tSkill.Lv * 3;
            tNum = (int)(tNum * (1 + tSkill.Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 0;
            baseDamageCensus.tNumber = tNum;
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, Damer.Where);
            return tNum;
        }
        return 0;
    }

    public int Action_BeDam(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (UnityEngine.Random.Range(0, 100) < 30)
        {
            int tNum = tSkill.Lv * 3;
            tNum = (int)(tNum * (1 + tSkill.Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 2;
            baseDamageCensus.tNumber = tNum;
            baseDamageCensus.otherInfo = "减少伤害";
            // Logged on the defender's side because the skill owner is BeDamer here; the positive
            // value returned is the amount labelled as a reduction.
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, BeDamer.Where);
            return tNum;
        }
        return 0;
    }
}
