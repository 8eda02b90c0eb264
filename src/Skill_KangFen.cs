/*
 * Defines a three-level skill: 30% attack speed per level for the first 1.5 seconds, up to 90%.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_KangFen : BaseSkill
{
    public Skill_KangFen()
    {
        Name = "亢奋";
        Id = 23;
        Type = 2;
       
        MaxLv = 3;
        Info = "战斗的前1.5秒提升30%攻速";

    }

    public override void setInfo()
    {
        Info = "战斗的前1.5秒提升" + Lv * 30 + "%攻速";
    }
}
