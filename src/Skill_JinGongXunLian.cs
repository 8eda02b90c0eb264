/*
 * Defines a ten-level skill that gives 1 attack and 5% attack speed per level, so 10 and 50% at
 * the cap.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_JinGongXunLian : BaseSkill
{
    public Skill_JinGongXunLian()
    {
        Name = "进攻训练";
        Id = 126;
        Type = 1;
       
        MaxLv = 10;
        Info = "提升1点攻击力和5%攻速";
    }

    public override void setInfo()
    {
        Info = "提升" + Lv * 1 + "点攻击力" + Lv * 5 + "%攻速";
    }
}
