/*
 * When the big move is used, restores Lv × 120 energy to Damer and logs the amount.
 */
using System;
using UnityEngine;

public class Skill_NengLiangDaZhao : BaseSkill
{
    public Skill_NengLiangDaZhao()
    {
        Name = "能量大招";
        Id = 46; Type = 9;
        MaxLv = 2;
        Info = "施放大招时回复120点能量";
    }
    public override void setInfo()
    {
        Info = "施放大招时回复" + Lv*120 + "点能量";
    }
}

public class Skill_NengLiangDaZhao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // With MaxLv 2 this is at most 240.
        int tNumber = tSkill.Lv * 120;
        tFight.ChangeEnergy(Damer, tNumber);
        //记录伤害列表
        BaseDamageCensus tDamC = new BaseDamageCensus();
        tDamC.Name = tSkill.Name;
        tDamC.Type = 2; 
        tDamC.tNumber = tNumber;
        tDamC.otherInfo = "获得能量";
        tFight.Fight_Add_OneDamageCensus(tDamC, Damer.Where);
    }
}
