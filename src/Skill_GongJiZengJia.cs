/*
 * Defines an attack skill whose level comes from the constructor; each level gives 1 attack at
 * fight start.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_GongJiZengJia : BaseSkill
{
    public Skill_GongJiZengJia(int tLv)
    {
        Name = "攻击增加";
        Id = 94;
        Type = 2;

        Lv = tLv;
        Info = "战斗开始时，提升1点攻击力";

    }

    public override void setInfo()
    {
        Info = "战斗开始时，提升" + Lv + "点攻击力";

    }
}
