/*
 * Raises the attacker's critical stat for 2 seconds on some attacks. Action rolls 15% and passes
 * Lv to change_Crt_InTime with a duration of 2. It logs the same Lv for the attacker's side, and
 * setInfo puts Lv into the description.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_NuQi_Action
{
    /// <summary>
    /// 每次攻击，15%概率临时提升1点暴击
    /// </summary>
    /// <param name="tFight"></param>
    /// <param name="tSkill"></param>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 15)
        {
            int value = tSkill.Lv;

            // Timed variant, unlike the untimed change_Crt in Skill_ZhuoReZhiShou_Action.
            tFight.change_Crt_InTime(Damer, value, 2);

            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 2;
            tDamageCensus.tNumber = value;
            tDamageCensus.otherInfo = "提升2秒暴击";
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);
        }
    }
}

/// <summary>
/// 怒气
/// </summary>
public class Skill_NuQi : BaseSkill
{
    public Skill_NuQi()
    {
        Name = "怒气";
        Id = 1;
        Type = 4;//攻击类型
        MaxLv = 1;
        Info = "每次攻击，15%概率在2秒内提升1点暴击";
    }

    public override void setInfo()
    {
        Info = $"每次攻击，15%概率在2秒内提升{Lv}点暴击";
    }
}
