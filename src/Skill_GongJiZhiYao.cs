/*
 * Skill whose setInfo rebuilds Info with the attack bonus Lv scaled by C_Fight's JinJie factor,
 * the same form Skill_GanYingZhiJi uses.
 */
using UnityEngine;

/// <summary>
/// 技能_攻击之药
/// </summary>
public class Skill_GongJiZhiYao : BaseSkill
{
    public Skill_GongJiZhiYao()
	{
        Name = "攻击之药";
        Id = 83;
        Type = 11;
        Info = "每当你回血时，20%概率在1.5秒内提升1点攻击力，可叠加";
    }
    
    public override void setInfo()
    {
        
        int HowPower = Lv;
        // The scale is applied before the cast, and the cast truncates toward zero.
        HowPower = (int)(HowPower * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "每当你回血时，20%概率在1.5秒内提升" + HowPower + "点攻击力，可叠加";
    }
}
