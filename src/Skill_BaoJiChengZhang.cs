/*
 * Pairs a skill whose description shows the crit gain per level with an action that gives the
 * holder Lv crit through change_Crt on a 50% roll.
 */
using System;
using UnityEngine;

public class Skill_BaoJiChengZhang : BaseSkill
{
    public Skill_BaoJiChengZhang()
    {
        Name = "暴击成长"; Id = 70; Type = 8;
        MaxLv = 6;
        Info = "每击败一个敌人，50%概率提升1点暴击";
    }
    public override void setInfo()
    {
        Info = "每击败一个敌人，50%概率提升" + Lv + "点暴击";
    }
}

public class Skill_BaoJiChengZhang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Range(0, 100) gives 0 to 99, so the 50 values 0 to 49 pass.
        if (UnityEngine.Random.Range(0, 100) < 50)
        {
            tFight.change_Crt(tMan, tSkill.Lv);
        }
    }
}
