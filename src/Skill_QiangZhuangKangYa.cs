/*
 * Cuts damage by a share that grows with the defender's current health fraction: Lv × 1.5% per 10%
 * of HpMax. The action returns and logs that cut.
 */
using System;
using UnityEngine;

public class Skill_QiangZhuangKangYa : BaseSkill
{
    public Skill_QiangZhuangKangYa()
    {
        Name = "强壮抗压";
        Id = 61; 
        Type = 7;
        MaxLv = 2;
        Info = "你每有10%生命值，受到的伤害就减少1.5%";
    }
    public override void setInfo()
    {
        Info = "你每有10%生命值，受到的伤害就减少" + Lv * 1.5 + "%";
    }
}

public class Skill_QiangZhuangKangYa_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // The fraction is continuous, not stepped per 10%. For example, Hp 800, HpMax 1000 and Lv
        // 2 give 0.08 × 3 = 0.24, so HowDam 50 is cut by 12.
        double tBuLeiNumber = ((double)BeDamer.Hp / BeDamer.HpMax) / 10.0;
        tBuLeiNumber *= 1.5 * tSkill.Lv;
        int getNum = (int)(tDam.HowDam * tBuLeiNumber);
        //记录伤害列表
        BaseDamageCensus tDamC = new BaseDamageCensus();
        tDamC.Name = tSkill.Name;
        tDamC.Type = 2; 
        tDamC.tNumber = getNum;
        tDamC.otherInfo = "减少伤害";
        tFight.Fight_Add_OneDamageCensus(tDamC, BeDamer.Where);
        return getNum;
    }
}
