/*
 * Lowers the target's attack for 2 seconds on some attacks. Action rolls 7%, starts from Lv * -1,
 * scales by the C_Fight JinJie factor and truncates toward zero. It passes the negative value to
 * change_Power_InTime with duration 2, while the census and setInfo report the positive magnitude.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_RuoHuaGongJi_Action
{
    /// <summary>
    /// 每次攻击有7%概率降低对方1点攻击力，持续2秒
    /// </summary>
    /// <param name="tFight"></param>
    /// <param name="tSkill"></param>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Values 0 to 6 pass: 7 of 100 outcomes.
        if (Random.Range(0, 100) < 7)
        {
            int value = tSkill.Lv * -1;
            value = (int)(value * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

            tFight.change_Power_InTime(BeDamer, value, 2);

            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 2;
            tDamageCensus.tNumber = -value;
            tDamageCensus.otherInfo = "降低对方2秒攻击";
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);
        }
    }
}

/// <summary>
/// 弱化攻击
/// </summary>
public class Skill_RuoHuaGongJi : BaseSkill
{
    public Skill_RuoHuaGongJi()
    {
        Name = "弱化攻击";
        Id = 29;
        Type = 4;
        Info = "每次攻击有7%概率降低对方1点攻击力，持续2秒";
    }

    public override void setInfo()
    {
        var num = Lv;
        num = (int)(num * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        Info = $"每次攻击有7%概率降低对方{num}点攻击力，持续2秒";
    }
}
