/*
 * Gives the defender a short attack boost on some hits and keeps the description in step with the
 * level. Action rolls once per call. On success it raises BeDamer's power by Lv for 1.5 seconds
 * and logs the same amount under the defender's side.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_ChaoXing_Action
{
    /// <summary>
    /// 被攻击后，12%概率提升1点攻击力，持续1.5秒
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Unity's integer Random.Range excludes 100, so values 0 to 11 pass: 12 of 100 outcomes.
        if (Random.Range(0, 100) < 12)
        {
            int value = tSkill.Lv;

            tFight.change_Power_InTime(BeDamer, value, 1.5);

            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 2;
            tDamageCensus.tNumber = value;
            tDamageCensus.otherInfo = "提升1.5秒攻击";
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, BeDamer.Where);
        }

    }
}

/// <summary>
/// 吵醒
/// </summary>
public class Skill_ChaoXing : BaseSkill
{
    public Skill_ChaoXing()
    {
        Name = "吵醒";
        Id = 1;
        Type = 5;
        Info = "被攻击后，12%概率提升1点攻击力，持续1.5秒";
    }

    public override void setInfo()
    {
        Info = $"被攻击后，12%概率提升{Lv}点攻击力，持续1.5秒";
    }
}
