/*
 * Heals the skill's owner when the hit it sees carries damage type 3, the type the poison skills
 * in these files set. Action multiplies HowDam by Lv * 0.2, truncates, applies the C_Fight JinJie
 * factor and heals Damer. setInfo shows the multiplier itself.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_ShiDuShu_Action
{
    /// <summary>
    /// 每当对方受到毒伤害时，回复0.2倍该伤害血量
    /// </summary>
    /// <param name="tFight"></param>
    /// <param name="tSkill"></param>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (tDam.Type == 3)
        {
            // Lv 1 with 12 poison damage gives 2.4, truncated to 2; at Lv 1, damage under 5 heals
            // 0.
            int blood = (int)(tSkill.Lv * 0.2 * tDam.HowDam);
            blood = (int)(blood * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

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
}

/// <summary>
/// 食毒术
/// </summary>
public class Skill_ShiDuShu : BaseSkill
{
    public Skill_ShiDuShu()
    {
        Name = "食毒术";
        Id = 79;
        Type = 4;
        Info = "每当对方受到毒伤害时，你回复0.2倍该伤害血量";
    }

    public override void setInfo()
    {
        double num = Lv * 0.2;
        // Kept as a double with no truncation, so the text can show a fractional multiplier.
        num = num * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu);

        Info = $"每当对方受到毒伤害时，你回复{num}倍该伤害血量";
    }
}
