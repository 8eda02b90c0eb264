/*
 * Heals the defender once when a hit leaves it under 15% of HpMax. SpellCount on the skill serves
 * as a used flag: the first qualifying call raises it to 1. Later calls fail the SpellCount < 1
 * test for as long as it stays at 1.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_HuiGuangFanZhao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Reads Hp as it stands when Action runs; the comparison is strict, so exactly 15% does
        // not trigger.
        if (BeDamer.Hp < BeDamer.HpMax * 0.15 && tSkill.SpellCount < 1)
        {
            //具有一次发动机会
            tSkill.SpellCount++;

            // A share of HpMax: HpMax 400 at level 1 gives 100 before the JinJie factor.
            int blood = (int)(BeDamer.HpMax * tSkill.Lv * 0.25);

            blood = (int)(blood * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            //加血
            tFight.HealHP(BeDamer, blood);

            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 1;
            tDamageCensus.tNumber = blood;
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, BeDamer.Where);

        }
    }
}

/// <summary>
/// 回光返照
/// </summary>
public class Skill_HuiGuangFanZhao : BaseSkill
{
    public Skill_HuiGuangFanZhao()
    {
        Name = "回光返照";
        Id = 123;
        Type = 5;
        MaxLv = 1;
        Info = $"当生命降到15%以下时，回复25%生命（每场战斗只发动一次）";
    }

    public override void setInfo()
    {
        var num = Lv * 25;
        num = (int)(num * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = $"当生命降到15%以下时，回复{num}%生命（每场战斗只发动一次）";
    }
}
