/*
 * Reflects flat damage to the attacker on some hits and builds matching description text. Action
 * and setInfo both compute Lv * 7, scale it by 1 + Lv / C_Fight.JinJieNeedLv *
 * C_Fight.JinJieBeiShu (the JinJie factor) and truncate to int. The shown number therefore follows
 * the same formula as the damage.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_FanShang_Action
{
    /// <summary>
    /// 受到普通攻击时30%概率反击7点伤害
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            int blood = tSkill.Lv * 7;
            blood = (int)(blood * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

            BaseDam tBaseDam = new BaseDam();
            tBaseDam.HowDam = blood;
            tBaseDam.Type = 2;
            //减少血量
            tFight.CostHP(Damer, BeDamer, tBaseDam);

            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            // Type 0 is the census kind used alongside damage in these files.
            tDamageCensus.Type = 0;
            tDamageCensus.tNumber = blood;
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, BeDamer.Where);
        }

    }
}

/// <summary>
/// 反伤
/// </summary>
public class Skill_FanShang : BaseSkill
{
    public Skill_FanShang()
    {
        Name = "反伤";
        Id = 12;
        Type = 5;
        Info = "受到普通攻击时30%概率反击7点伤害";
    }

    public override void setInfo()
    {
        var num = Lv * 7;
        num = (int)(num * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = $"受到普通攻击时30%概率反击{num}点伤害";
    }
}
