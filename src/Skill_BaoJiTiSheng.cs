/*
 * Defines a crit-rate skill capped at level 10; setInfo shows 6 points per level, so 60 at the
 * cap.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_BaoJiTiSheng : BaseSkill
{
    public Skill_BaoJiTiSheng()
    {
        Name = "暴击提升";
        Id = 4;
        Type = 1;
       
        MaxLv = 10;
        Info = "提升6点暴击率";
    }
    public override void setInfo()
    {
        Info = "提升" + Lv * 6 + "点暴击率";
    }
}
