/*
 * Skill whose setInfo rebuilds Info with Lv times 6 scaled by the same C_Fight factor that
 * Skill_GanYingZhiJi_Action applies, so the shown number matches the damage.
 */
using UnityEngine;

/// <summary>
/// 技能_感应之击
/// </summary>
public class Skill_GanYingZhiJi : BaseSkill
{
    public Skill_GanYingZhiJi()
	{
        Name = "感应之击";
        Id = 30;
        Type = 10;
        Info = "每当对方攻击时，40%概率对其造成6点伤害";
    }

    public override void setInfo()
	{
        int tHurt = Lv * 6;
        tHurt = (int)(tHurt * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "每当对方攻击时，40%概率对其造成" + tHurt + "点伤害";
    }
}
