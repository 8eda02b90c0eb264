/*
 * Defines a one-level energy skill; setInfo rebuilds its text with 250 energy per level at fight
 * start, then a ten-second drain.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_BaoFaNengLiang : BaseSkill
{
    public Skill_BaoFaNengLiang()
    {
        Name = "爆发能量";
        Id = 108;
        Type = 2;
       
        MaxLv = 1;
        Info = "战斗开始时，获得250点能量；但接下来的10秒内，每秒减少20点能量";

    }

    public override void setInfo()
    {
        Info = "战斗开始时，获得" + Lv * 250 + "点能量；但接下来的10秒内，每秒减少20点能量";

    }
}
