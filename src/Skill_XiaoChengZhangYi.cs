/*
 * Each time the action runs, it raises the holder's max HP by Lv × 10 through change_HPMax.
 */
using System;
using UnityEngine;

public class Skill_XiaoChengZhangYi : BaseSkill
{
    public Skill_XiaoChengZhangYi()
    {
        Name = "小成长一";
        Id = 1; Type = 8;
        Info = "每击败一个敌人，提升10点最大生命值";
    }
    public override void setInfo()
    {
        Info = "每击败一个敌人，提升" + Lv*10 + "点最大生命值";
    }
}

public class Skill_XiaoChengZhangYi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_HPMax(tMan, tSkill.Lv * 10);
    }
}
