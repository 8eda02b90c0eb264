/*
 * Adds damage equal to a share of the target's HpMax to every attack. Action takes HpMax * 0.003 *
 * Lv, truncated, with no JinJie factor; HpMax 1000 at level 2 gives 6.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_TuLong_Action
{
    /// <summary>
    /// 攻击额外造成对方0.3%最大生命值点伤害
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Truncation drops the effect to 0 when the product is under 1, for example HpMax 300 at
        // level 1.
        int blood = (int)(BeDamer.HpMax * 0.003 * tSkill.Lv);

        BaseDam tBaseDam = new BaseDam();
        tBaseDam.HowDam = blood;
        tBaseDam.Type = 2;
        //减少血量
        tFight.CostHP(BeDamer, Damer, tBaseDam);

        //统计伤害
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 0;
        tDamageCensus.tNumber = blood;
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);

    }
}

/// <summary>
/// 屠龙
/// </summary>
public class Skill_TuLong : BaseSkill
{
    public Skill_TuLong(int tLv)
    {
        Name = "屠龙";
        Id = 115;
        Type = 4;
        MaxLv = 3;
        // Clamps the given level to MaxLv: 5 becomes 3, and lower values pass through.
        Lv = tLv < MaxLv ? tLv : MaxLv;
        Info = $"攻击额外造成对方0.3%最大生命值点伤害";
    }

    public override void setInfo()
    {
        // 0.3 per level is Action's 0.003 factor written as a percent.
        Info = $"攻击额外造成对方{Lv * 0.3}%最大生命值点伤害";
    }
}
