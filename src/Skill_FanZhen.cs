/*
 * Stuns the attacker briefly on some hits. Action rolls 8% and passes Lv * 0.12 to change_XuanYun
 * for Damer, so level 2 gives 0.24. The census logs a trigger count of 1 rather than the duration.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_FanZhen_Action
{
    /// <summary>
    /// 被攻击后8%概率眩晕对方0.12秒
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Values 0 to 7 pass: 8 of 100 outcomes.
        if (Random.Range(0, 100) < 8)
        {
            tFight.change_XuanYun(Damer, tSkill.Lv * 0.12);


            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 2;
            tDamageCensus.tNumber = 1;
            tDamageCensus.otherInfo = "触发次数";
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, BeDamer.Where);
        }

    }
}

/// <summary>
/// 反震
/// </summary>
public class Skill_FanZhen : BaseSkill
{
    public Skill_FanZhen()
    {
        Name = "反震";
        Id = 51;
        Type = 5;
        MaxLv = 2;
        Info = "被攻击后8%概率眩晕对方0.12秒";
    }

    public override void setInfo()
    {
        // Interpolates a double, so level 2 shows 0.24.
        Info = $"被攻击后8%概率眩晕对方{Lv * 0.12}秒";
    }
}
