/*
 * Defines the skill and its action. After an attack, a 15% roll makes Damer attack BeDamer again
 * through OneAttack and logs one extra attack. Neither the description text nor the roll depends
 * on Lv.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



/// <summary>
/// 连击
/// </summary>
public class Skill_LianJi : BaseSkill
{
    public Skill_LianJi()
    {
        Name = "连击";
        Id = 13;
        Type = 4;
        MaxLv = 1;
        Info = "攻击后15%概率额外再攻击一次（这个再攻击亦可触发连击）";
    }

    public override void setInfo()
    {
        Info = "攻击后15%概率额外再攻击一次（这个再攻击亦可触发连击）";
    }
}

public class Skill_LianJi_Action
{
    /// <summary>
    /// 攻击后15%概率额外再攻击一次（这个再攻击亦可触发连击）
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Each call rolls on its own: 0 to 14 pass, 15 of 100 outcomes.
        if (Random.Range(0, 100) < 15)
        {
            //额外攻击
            tFight.OneAttack(Damer, BeDamer);

            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 2;
            tDamageCensus.tNumber = 1;
            tDamageCensus.otherInfo = "额外攻击";
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);
        }
    }
}
