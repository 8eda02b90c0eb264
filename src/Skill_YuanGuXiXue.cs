/*
 * Turns part of each attack's damage into healing for the attacker. Action takes 30% of
 * tDam.HowDam, truncated, with no roll and no level term, and heals Damer.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_YuanGuXiXue_Action
{
    /// <summary>
    /// 普通攻击造成伤害的30%回复自身生命
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Truncates: 17 damage heals 5, and anything under 4 heals 0.
        int blood = (int)(tDam.HowDam * 0.3);

        //加血
        tFight.HealHP(Damer, blood);

        //统计伤害
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 1;
        tDamageCensus.tNumber = blood;
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);

    }
}

/// <summary>
/// 远古吸血
/// </summary>
public class Skill_YuanGuXiXue : BaseSkill
{
    public Skill_YuanGuXiXue()
    {
        Name = "远古吸血";
        Id = 1;
        Type = 4;
        MaxLv = 1;
        Info = "普通攻击造成伤害的30%回复自身生命";
    }

    public override void setInfo()
    {
        Info = "普通攻击造成伤害的30%回复自身生命";
    }
}
