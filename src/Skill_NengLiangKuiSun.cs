/*
 * Drains the target's energy on some attacks. Action rolls 40% and starts from Lv * -7. It scales
 * that by the C_Fight JinJie factor, truncates toward zero and passes the negative amount to
 * ChangeEnergy for BeDamer. setInfo computes the same magnitude from Lv * 7 for the text.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_NengLiangKuiSun_Action
{
    /// <summary>
    /// 每次攻击有40%概率减少对方7点能量
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 40)
        {
            //减少能量
            int tEnergy = tSkill.Lv * -7;
            // Stays negative through scaling, since the int cast truncates toward zero for either
            // sign.
            tEnergy = (int)(tEnergy * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

            tFight.ChangeEnergy(BeDamer, tEnergy);

            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 2;
            // Negated so the census stores the drain as a positive number.
            tDamageCensus.tNumber = -tEnergy;
            tDamageCensus.otherInfo = "减少对方能量";
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);
        }

    }
}

/// <summary>
/// 能量亏损
/// </summary>
public class Skill_NengLiangKuiSun : BaseSkill
{
    public Skill_NengLiangKuiSun()
    {
        Name = "能量亏损";
        Id = 47;
        Type = 4;
        Info = "每次攻击有40%概率减少对方7点能量";
    }

    public override void setInfo()
    {
        var num = Lv * 7;
        num = (int)(num * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = $"每次攻击有40%概率减少对方{num}点能量";
    }
}
