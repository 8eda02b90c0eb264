/*
 * Applies buff_3_zhongshang stacks to the target on every attack, with no chance roll. Action
 * takes Lv * 5, scales it by the C_Fight JinJie factor and truncates. It adds the result to
 * BeDamer and logs the count for the attacker's side, and setInfo shows the same number.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_ZhiShangGongJi_Action
{
    /// <summary>
    /// 每次攻击对对方施加5层重伤
    /// </summary>
    /// <param name="tFight"></param>
    /// <param name="tSkill"></param>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Level 1 gives 5 stacks before the JinJie factor.
        int value = tSkill.Lv * 5;
        value = (int)(value * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        tFight.change_Buff(BeDamer, (int)C_Buffs.buff_3_zhongshang, value);

        //统计伤害
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = value;
        tDamageCensus.otherInfo = "施加重伤";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);
    }
}

/// <summary>
/// 致伤攻击
/// </summary>
public class Skill_ZhiShangGongJi : BaseSkill
{
    public Skill_ZhiShangGongJi()
    {
        Name = "致伤攻击";
        Id = 63;
        Type = 4;
        Info = "每次攻击对对方施加5层重伤";
    }

    public override void setInfo()
    {
        var num = Lv * 5;
        num = (int)(num * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = $"每次攻击对对方施加{num}层重伤";
    }
}
