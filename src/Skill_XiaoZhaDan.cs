/*
 * Deals a rare burst of extra damage on attacks. Action rolls 3% and, on success, deals Lv * 20 to
 * BeDamer as type 2 damage with no JinJie factor, so level 2 deals 40. The amount is logged as
 * census type 0 for the attacker's side.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_XiaoZhaDan_Action
{
    /// <summary>
    /// 普通攻击时3%概率造成额外20点伤害
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Only 0, 1 and 2 pass: 3 of 100 outcomes.
        if (Random.Range(0, 100) < 3)
        {
            int value = tSkill.Lv * 20;

            BaseDam tBaseDam = new BaseDam();
            tBaseDam.HowDam = value;
            tBaseDam.Type = 2;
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
/// 小炸弹
/// </summary>
public class Skill_XiaoZhaDan : BaseSkill
{
    public Skill_XiaoZhaDan()
    {
        Name = "小炸弹";
        Id = 1;
        Type = 4;
        Info = "普通攻击时3%概率造成额外20点伤害";
    }

    public override void setInfo()
    {
        // Uses Lv here, while the constructor text shows the base 20.
        Info = $"普通攻击有3%概率造成额外{Lv * 20}点伤害";
    }
}
