/*
 * Defines a ten-level evasion skill; setInfo shows 6 points per level, so 60 at the cap.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_ShanBiTiSheng : BaseSkill
{
    public Skill_ShanBiTiSheng()
    {
        Name = "闪避提升";
        Id = 7;
        Type = 1;
       
        MaxLv = 10;
        Info = "提升6点闪避率";
    }
    public override void setInfo()
    {
        Info = "提升" + Lv * 6 + "点闪避率";
    }
}
