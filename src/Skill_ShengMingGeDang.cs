/*
 * Cuts incoming damage by Lv per full 300 points of the defender's current Hp, scaled by the
 * JinJie factor and capped at half of HowDam. The action returns and logs that cut.
 */
using System;
using UnityEngine;

public class Skill_ShengMingGeDang : BaseSkill
{
    public Skill_ShengMingGeDang()
    {
        Name = "生命格挡"; Id = 56; Type = 7;
        Info = "受到普通攻击时，你当前每有300点生命值，就减少1点伤害(最多减少50%伤害)";
    }
    public override void setInfo()
    {
        int d = Lv;
        d = (int)(d * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "受到普通攻击时，你当前每有300点生命值，就减少" + d + "点伤害(最多减少50%伤害)";
    }
}

public class Skill_ShengMingGeDang_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Below 300 Hp the division would give 0, so the action returns 0 without logging.
        if (BeDamer.Hp >= 300)
        {
            // Whole 300-point steps only, because Hp / 300 here yields an int. Hp 1000 at Lv 2
            // gives 3 × 2 = 6 before scaling.
            int getNum = BeDamer.Hp / 300 * tSkill.Lv;
            getNum = (int)(getNum * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            // Cap at 50% of HowDam. For HowDam 10 a raw 6 becomes 5.
            if (getNum > tDam.HowDam * 0.5) getNum = (int)(tDam.HowDam * 0.5);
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
