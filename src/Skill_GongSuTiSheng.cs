/*
 * Defines an attack-speed skill capped at level 15; setInfo shows 10% per level, up to 150%.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_GongSuTiSheng : BaseSkill
{
    public Skill_GongSuTiSheng()
    {
        Name = "攻速提升";
        Id = 2;
        Type = 1;
       
        MaxLv = 15;
        Info = "提升10%攻速";
    }

    public override void setInfo()
    {
        Info = "提升" + Lv * 10 + "%攻速";
    }
}
