/*
 * Defines a two-level skill that grants 30 evasion per level for the first 2 seconds, so at most
 * 60.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_FeiWu : BaseSkill
{
    public Skill_FeiWu()
    {
        Name = "飞舞";
        Id = 50;
        Type = 2;
       
        MaxLv = 2;
        Info = "战斗的前2秒提升30%闪避";

    }

    public override void setInfo()
    {
        Info = "战斗的前2秒提升" + Lv * 30 + "%闪避";
    }
}
