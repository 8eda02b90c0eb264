/*
 * When the holder uses its big move, the action makes Lv × 7 extra OneAttack calls from Damer on
 * BeDamer. It then logs the count.
 */
using System;
using UnityEngine;

public class Skill_JinGongDaZhao : BaseSkill
{
    public Skill_JinGongDaZhao()
    {
        Name = "进攻大招";
        Id = 45; Type = 9;
        Info = "施放大招时额外发动7次普通攻击";
    }
    public override void setInfo()
    {
        Info = "施放大招时额外发动" + Lv*7 + "次普通攻击";
    }
}

public class Skill_JinGongDaZhao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int tNumber = tSkill.Lv * 7;
        // Each iteration makes one full OneAttack call. Lv 2 gives 14 calls, and Lv 0 gives none.
        for (int i = 0; i < tNumber; i++)
        {
            tFight.OneAttack(Damer, BeDamer);
        }
        //记录伤害列表
        BaseDamageCensus tDamC = new BaseDamageCensus();
        tDamC.Name = tSkill.Name;
        tDamC.Type = 2; 
        // The census entry holds the number of attacks, not any damage, and is filed under the
        // attacker's side.
        tDamC.tNumber = tNumber;
        tDamC.otherInfo = "额外攻击";
        tFight.Fight_Add_OneDamageCensus(tDamC, Damer.Where);
    }
}
