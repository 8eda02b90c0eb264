/*
 * Pairs a description of the evasion gain per level with an action that gives the holder Lv
 * evasion through change_Evd on a 40% roll.
 */
using System;
using UnityEngine;

public class Skill_ShanBiChengZhang : BaseSkill
{
    public Skill_ShanBiChengZhang()
    {
        Name = "闪避成长"; Id = 69; Type = 8;
        MaxLv = 6;
        Info = "每击败一个敌人，40%概率提升1点闪避";
    }
    public override void setInfo()
    {
        Info = "每击败一个敌人，40%概率提升" + Lv + "点闪避";
    }
}

public class Skill_ShanBiChengZhang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Values 0 to 39 of 0 to 99 pass, which is 40 of 100.
        if (UnityEngine.Random.Range(0, 100) < 40)
        {
            tFight.change_Evd(tMan, tSkill.Lv);
        }
    }
}
