/*
 * Blocks 3 points per level, scaled by the JinJie factor, on a 70% roll. The action returns the
 * blocked amount and logs it to the census.
 */
using System;
using UnityEngine;

public class Skill_GeDang : BaseSkill
{
    public Skill_GeDang()
    {
        Name = "格挡"; Type = 7; Info = "受到普通攻击时70%概率减少3点伤害";
        Id = 5;
    }
    public override void setInfo()
    {
        int d = Lv * 3;
        // Same formula as Action. Keep the two in step so the text matches the effect.
        d = (int)(d * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "受到普通攻击时70%概率减少" + d + "点伤害";
    }
}

public class Skill_GeDang_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // The 70 values 0 to 69 of the 100 possible pass. The check does not look at tDam's type.
        if (UnityEngine.Random.Range(0, 100) < 70)
        {
            int getNum = tSkill.Lv * 3;
            // At Lv 2 this starts from 6 points, then the result is multiplied by 1 + Lv /
            // JinJieNeedLv * JinJieBeiShu and truncated.
            getNum = (int)(getNum * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            //记录伤害列表
            BaseDamageCensus tDamC = new BaseDamageCensus();
            tDamC.Name = tSkill.Name;
            tDamC.Type = 2; 
            tDamC.tNumber = getNum;
            tDamC.otherInfo = "减少伤害";
            tFight.Fight_Add_OneDamageCensus(tDamC, BeDamer.Where);
            return getNum;
        }
        return 0;
    }
}
