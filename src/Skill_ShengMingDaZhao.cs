using System;
using UnityEngine;

/// <summary>
/// When the big move is used, heals the caster (Damer) by Lv × 150, scaled by the JinJie factor.
/// The heal is logged as a census entry with Type 1.
/// </summary>
public class Skill_ShengMingDaZhao : BaseSkill
{
    public Skill_ShengMingDaZhao()
    {
        Name = "生命大招"; Id = 44; Type = 9;
        Info = "施放大招时还会回复150点血量";
    }
    public override void setInfo()
    {
        int tNumber = Lv * 150;
        // Same formula as Action, so the shown heal matches the applied one.
        tNumber = (int)(tNumber * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "施放大招时还会回复" + tNumber + "点血量";
    }
}

public class Skill_ShengMingDaZhao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int tNumber = tSkill.Lv * 150;
        tNumber = (int)(tNumber * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        // Heals the attacker, not BeDamer.
        tFight.HealHP(Damer,tNumber);
        //记录伤害列表
        BaseDamageCensus tDamC = new BaseDamageCensus();
        tDamC.Name = tSkill.Name;
        // No otherInfo is set for this entry, unlike the damage-cut entries.
        tDamC.Type = 1; 
        tDamC.tNumber = tNumber;
        tFight.Fight_Add_OneDamageCensus(tDamC, Damer.Where);
    }
}
