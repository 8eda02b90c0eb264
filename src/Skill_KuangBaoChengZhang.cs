/*
 * Per use of the action, adds Lv attack power and removes Lv × 20 max HP through the fight's stat
 * changers. MaxLv is 1.
 */
using System;
using UnityEngine;

public class Skill_KuangBaoChengZhang : BaseSkill
{
    public Skill_KuangBaoChengZhang()
    {
        Name = "狂暴成长"; Id = 66; Type = 8;
        MaxLv = 1;
        Info = "每击败一个敌人，提升1点攻击力，但会降低20点最大生命值";
    }
    public override void setInfo()
    {
        Info = "每击败一个敌人，提升" + Lv + "点攻击力，但会降低" + Lv*20 + "点最大生命值";
    }
}

public class Skill_KuangBaoChengZhang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tNumber = tSkill.Lv;
        // Negative, so change_HPMax lowers max HP. At Lv 1 this is -20.
        int tNumber2 = tSkill.Lv * -20;
        tFight.change_Power(tMan, tNumber);
        tFight.change_HPMax(tMan, tNumber2);
    }
}
