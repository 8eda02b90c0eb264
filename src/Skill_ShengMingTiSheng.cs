/*
 * Defines a flat max-health skill; setInfo shows 180 per level, so 540 at level 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_ShengMingTiSheng : BaseSkill
{
    public Skill_ShengMingTiSheng()
    {
        Name = "生命提升";
        Id = 0;
        Type = 1;
       
        Info = "提升180点最大生命值";
    }

    public override void setInfo()
    {
        Info = "提升" + Lv * 180 + "点最大生命值";
    }
}
