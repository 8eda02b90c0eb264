/*
 * Defines a stat skill whose text scales with level: 200 max health and 4 attack per level, so 600
 * and 12 at level 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_DaFuZengQiang : BaseSkill
{
    public Skill_DaFuZengQiang()
    {
        Name = "大幅增强";
        Id = 1;
        Type = 1;
       
        Info = "最大生命值提升200点，攻击力提升4点";
    }

    public override void setInfo()
    {
        Info = "最大生命值提升" + Lv * 200
           + "点，攻击力提升" + Lv * 4 + "点";
    }
}
