/*
 * Defines a one-level skill that deals 25% of the opponent's max health at fight start; its text
 * does not use Lv.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_ShengMingBoLi : BaseSkill
{
    public Skill_ShengMingBoLi()
    {
        Name = "生命剥离";
        Id = 2;
        Type = 2;
       
        MaxLv = 1;
        Info = "战斗开始时，对对方造成其25%最大生命值点伤害";
    }
    public override void setInfo()
    {
        Info = "战斗开始时，对对方造成其25%最大生命值点伤害";
    }
}
