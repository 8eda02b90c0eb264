/*
 * Strips armor stacks from the target on every attack, with no chance roll. Action starts from Lv
 * * -1, scales it by the C_Fight JinJie factor and applies it as a change to buff_0_hujia on
 * BeDamer. setInfo computes the positive magnitude the same way for the text.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_PoJiaGongJi_Action
{
    /// <summary>
    /// 每次攻击，额外减少对方1层护甲
    /// </summary>
    /// <param name="tFight"></param>
    /// <param name="tSkill"></param>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        //减少对方护甲
        int num = tSkill.Lv * -1;
        num = (int)(num * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        // change_Buff gets the negative value; the census below flips it to positive.
        tFight.change_Buff(BeDamer, (int)C_Buffs.buff_0_hujia, num);

        //统计伤害
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = -num;
        tDamageCensus.otherInfo = "减少对方护甲";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);
    }
}

/// <summary>
/// 破甲攻击
/// </summary>
public class Skill_PoJiaGongJi : BaseSkill
{
    public Skill_PoJiaGongJi()
    {
        Name = "破甲攻击";
        Id = 78;
        Type = 4;
        Info = "每次攻击，额外减少对方1层护甲";
    }

    public override void setInfo()
    {
        var num = Lv;
        num = (int)(num * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = $"每次攻击，额外减少对方{num}层护甲";
    }
}
