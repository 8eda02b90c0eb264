/*
 * Heals the attacker on some attacks. Action rolls 30% and computes Lv * 7, scaled by the C_Fight
 * JinJie factor and truncated. It heals Damer by that amount and logs it as census type 1 under
 * the attacker's side. setInfo shows the same number.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_XiXue_Action
{
    /// <summary>
    /// 每次攻击，30%概率回复7点血量
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Values 0 to 29 pass: 30 of 100 outcomes.
        if (Random.Range(0, 100) < 30)
        {
            int blood = tSkill.Lv * 7;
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
/// 吸血
/// </summary>
public class Skill_XiXue : BaseSkill
{
    public Skill_XiXue()
    {
        Name = "吸血";
        Id = 6;
        Type = 4;
        Info = "每次攻击，30%概率回复7点血量";
    }

    public override void setInfo()
    {
        var num = Lv * 7;
        num = (int)(num * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = $"每次攻击，30%概率回复{num}点血量";
    }
}
