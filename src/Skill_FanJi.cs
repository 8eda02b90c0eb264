/*
 * Lets the defender strike back with a normal attack on some hits. On a 17% roll, Action has
 * BeDamer make one OneAttack against Damer, which is the reverse of the argument order
 * Skill_LianJi_Action uses. It then records one extra attack for the defender's side, and setInfo
 * keeps fixed text.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_FanJi_Action
{
    /// <summary>
    /// 被攻击后，17%概率用普通攻击反击一次
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 17)
        {
            //反击
            tFight.OneAttack(BeDamer, Damer);

            //统计伤害
            BaseDamageCensus tBaseDamageCensus = new BaseDamageCensus();
            tBaseDamageCensus.Name = tSkill.Name;
            tBaseDamageCensus.Type = 2;
            // Counts triggers: each trigger logs 1, not the damage dealt.
            tBaseDamageCensus.tNumber = 1;
            tBaseDamageCensus.otherInfo = "额外攻击";
            tFight.Fight_Add_OneDamageCensus(tBaseDamageCensus, BeDamer.Where);
        }
    }
}

/// <summary>
/// 反击
/// </summary>
public class Skill_FanJi : BaseSkill
{
    public Skill_FanJi()
    {
        Name = "反击";
        Id = 36;
        Type = 5;
        MaxLv = 1;
        Info = "被攻击后，17%概率用普通攻击反击一次";
    }

    public override void setInfo()
    {
        Info = "被攻击后，17%概率用普通攻击反击一次";
    }
}
