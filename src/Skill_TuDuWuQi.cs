/*
 * Deals extra poison damage on some attacks. Action rolls 60% and computes Lv * 3, scaled by the
 * C_Fight JinJie factor and truncated. It applies that to BeDamer as type 3 damage with Damer as
 * the source; unlike Skill_TuDu_Action, it adds no stacks. setInfo shows the same scaled number.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;


public class Skill_TuDuWuQi_Action
{
    /// <summary>
    /// 攻击时60%概率额外造成3点毒伤害
    /// </summary>
    /// <param name="tFight"></param>
    /// <param name="tSkill"></param>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Values 0 to 59 pass: 60 of 100 outcomes.
        if (Random.Range(0, 100) < 60)
        {
            int value = tSkill.Lv * 3;
            value = (int)(value * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

            BaseDam tBaseDam = new BaseDam();
            tBaseDam.HowDam = value;
            // Type 3, the value Skill_ShiDuShu_Action checks for.
            tBaseDam.Type = 3;
            //减少血量
            tFight.CostHP(BeDamer, Damer, tBaseDam);

            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 0;
            tDamageCensus.tNumber = value;
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);
        }
    }
}

/// <summary>
/// 涂毒武器
/// </summary>
public class Skill_TuDuWuQi : BaseSkill
{
    public Skill_TuDuWuQi()
    {
        Name = "涂毒武器";
        Id = 86;
        Type = 4;
        Info = $"攻击时60%概率额外造成3点毒伤害";
    }

    public override void setInfo()
    {
        var num = Lv * 3;
        num = (int)(num * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = $"攻击时60%概率额外造成{num}点毒伤害";
    }
}
