/*
 * Counts hits taken on the skill and strikes back once every 30. Each Action call adds one to
 * SpellCount. On reaching 30 it subtracts 30 and deals Lv * 80, scaled by the C_Fight JinJie
 * factor and truncated, to Damer as type 2 damage.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_FuChouFanJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        //计数增加
        tSkill.SpellCount++;

        if (tSkill.SpellCount >= 30)
        {
            // Subtracting rather than zeroing keeps any excess; with one increment per call the
            // count returns to 0 here.
            tSkill.SpellCount -= 30;

            // Level 1 gives 80 before scaling; setInfo repeats the same computation for the text.
            int blood = tSkill.Lv * 80;

            blood = (int)(blood * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

            BaseDam tBaseDam = new BaseDam();
            tBaseDam.HowDam = blood;
            tBaseDam.Type = 2;
            //减少血量
            tFight.CostHP(Damer, BeDamer, tBaseDam);

            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 0;
            tDamageCensus.tNumber = blood;
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, BeDamer.Where);

        }
    }
}

/// <summary>
/// 复仇反击
/// </summary>
public class Skill_FuChouFanJi : BaseSkill
{
    public Skill_FuChouFanJi()
    {
        Name = "复仇反击";
        Id = 122;
        Type = 5;
        Info = $"每受到30次伤害，对对方造成80点伤害";
    }

    public override void setInfo()
    {
        var num = Lv * 80;
        num = (int)(num * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = $"每受到30次伤害，对对方造成{num}点伤害";
    }
}
