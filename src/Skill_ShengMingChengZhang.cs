/*
 * Each time the action runs, it raises the holder's max HP by Lv × 17 through change_HPMax. The
 * description shows the same figure.
 */
using System;
using UnityEngine;

public class Skill_ShengMingChengZhang : BaseSkill
{
    public Skill_ShengMingChengZhang()
    {
        Name = "生命成长"; Id = 16; Type = 8;
        Info = "每击败一个敌人，提升17点最大生命值";
    }
    public override void setInfo()
    {
        Info = "每击败一个敌人，提升" + Lv*17 + "点最大生命值";
    }
}

public class Skill_ShengMingChengZhang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_HPMax(tMan, tSkill.Lv * 17);
    }
}
