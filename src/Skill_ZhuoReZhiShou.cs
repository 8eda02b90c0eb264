/*
 * Raises the attacker's critical stat on most attacks. Action rolls 75% and passes Lv to
 * change_Crt for Damer with no duration argument, unlike the timed change_Crt_InTime in
 * Skill_NuQi_Action. It then logs Lv under the attacker's side.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_ZhuoReZhiShou_Action
{
    /// <summary>
    /// 每次成功攻击到对方时，75%概率提升1点暴击
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Values 0 to 74 pass: 75 of 100 outcomes.
        if (Random.Range(0, 100) < 75)
        {
            int num = tSkill.Lv;

            //增加暴击
            tFight.change_Crt(Damer, num);

            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 2;
            tDamageCensus.tNumber = num;
            tDamageCensus.otherInfo = "增加暴击";
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);
        }

    }
}

/// <summary>
/// 灼热之手
/// </summary>
public class Skill_ZhuoReZhiShou : BaseSkill
{
    public Skill_ZhuoReZhiShou()
    {
        Name = "灼热之手";
        Id = 1;
        Type = 4;
        MaxLv = 1;
        Info = "每次成功攻击到对方时，75%概率提升1点暴击";
    }

    public override void setInfo()
    {
        Info = $"每次成功攻击到对方时，75%概率提升{Lv}点暴击";
    }
}
