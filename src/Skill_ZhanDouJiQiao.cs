/*
 * Defines a ten-level skill that gives 3 crit and 3 evasion per level, so 30 of each at the cap.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_ZhanDouJiQiao : BaseSkill
{
    public Skill_ZhanDouJiQiao()
    {
        Name = "战斗技巧";
        Id = 22;
        Type = 1;
       
        MaxLv = 10;
        Info = "提升3点暴击率和3点闪避率";

    }

    public override void setInfo()
    {
        Info = "提升" + Lv * 3 + "点暴击率和" + Lv * 3 + "点闪避率";
    }
}
