/*
 * Heals the defender when an incoming hit is a critical, and builds the matching description.
 * Action reads the skill level at trigger time, so both the heal and the setInfo text come from Lv
 * * 20; level 2 gives 40.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_BeiBaoHuiXue_Action
{
    /// <summary>
    /// 被暴击时，回复20点生命
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (tDam.isCrt)
        {
            // Flat heal with no JinJie scaling, unlike most of the other skills here.
            int blood = tSkill.Lv * 20;

            //自己回血
            tFight.HealHP(BeDamer, blood);

            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            // Type 1 is the census kind that the heal skills in these files use.
            tDamageCensus.Type = 1;
            tDamageCensus.tNumber = blood;
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, BeDamer.Where);
        }

    }
}

/// <summary>
/// 被暴回血
/// </summary>
public class Skill_BeiBaoHuiXue : BaseSkill
{
    public Skill_BeiBaoHuiXue()
    {
        Name = "被暴回血";
        Id = 49;
        Type = 5;
        MaxLv = 2;
        Info = "被暴击时，回复20点生命";
    }

    public override void setInfo()
    {
        Info = $"被暴击时，回复{Lv * 20}点生命";
    }
}
