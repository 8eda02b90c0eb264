/*
 * Briefly speeds up the attacker's attacks on some hits. Action rolls 20% and passes a fixed 5
 * with duration 1 to change_AttCD_InTime for Damer. Neither the effect nor the text reads Lv.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_ShuangQiangSuJi_Action
{
    /// <summary>
    /// 每次攻击后20%概率提升5%攻速，持续1秒
    /// </summary>
    /// <param name="tFight"></param>
    /// <param name="tSkill"></param>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 20)
        {
            // Fixed amount, also logged as the census number.
            int value = 5;

            tFight.change_AttCD_InTime(Damer, value, 1);

            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 2;
            tDamageCensus.tNumber = value;
            tDamageCensus.otherInfo = "提升1秒攻速";
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);
        }
    }
}

/// <summary>
/// 双枪速击
/// </summary>
public class Skill_ShuangQiangSuJi : BaseSkill
{
    public Skill_ShuangQiangSuJi()
    {
        Name = "双枪速击";
        Id = 1;
        Type = 4;//攻击类型
        MaxLv = 1;
        Info = "每次攻击后20%概率提升5%攻速，持续1秒";
    }

    public override void setInfo()
    {
        Info = "每次攻击后20%概率提升5%攻速，持续1秒";
    }
}
