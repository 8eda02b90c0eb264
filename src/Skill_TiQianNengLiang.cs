/*
 * Defines a three-level skill whose text promises 150 energy per level at fight start, up to 450.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_TiQianNengLiang : BaseSkill
{
    public Skill_TiQianNengLiang()
    {
        Name = "提前能量";
        Id = 25;
        Type = 2;
       
        MaxLv = 3;
        Info = "战斗开始时，获得150点能量";
    }
    public override void setInfo()
    {
        Info = "战斗开始时，获得" + Lv * 150 + "点能量";
    }
}
