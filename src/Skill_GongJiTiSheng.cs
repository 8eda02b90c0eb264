/*
 * Defines a flat attack skill; setInfo shows 3 attack per level, so 15 at level 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_GongJiTiSheng : BaseSkill
{
    public Skill_GongJiTiSheng()
    {
        Name = "攻击提升";
        Id = 1;
        Type = 1;
       
        Info = "提升3点攻击力";
    }

    public override void setInfo()
    {
        Info = "提升" + Lv * 3 + "点攻击力";
    }
}
