/*
 * On a 50% roll, cuts incoming damage by Lv% of HowDam plus Lv points, with the level capped at
 * 50. The result is returned and logged.
 */
using System;
using UnityEngine;

public class Skill_KangGong : BaseSkill
{
    public Skill_KangGong(int tLv)
    {
        Name = "抗攻";
        Id = 98;
        Type = 7;
        MaxLv = 50;
        // Clamps the level: tLv 80 becomes 50.
        Lv = tLv < MaxLv ? tLv : MaxLv;
        Info = "受到普通攻击时50%概率减少1%+1点伤害";
    }
    public override void setInfo()
    {
        Info = "受到普通攻击时50%概率减少" + Lv + "%+"+Lv+"点伤害";
    }
}

public class Skill_KangGong_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (UnityEngine.Random.Range(0, 100) < 50)
        {
            // The percentage part is truncated before the flat part is added. HowDam 250 at Lv 3
            // gives 7.5 → 7, plus 3, for 10.
            int getNum = (int)(tDam.HowDam * 0.01 * tSkill.Lv) + tSkill.Lv;
            //记录伤害列表
            BaseDamageCensus tDamC = new BaseDamageCensus();
            tDamC.Name = tSkill.Name;
            tDamC.Type = 2; 
            tDamC.tNumber = getNum;
            tDamC.otherInfo = "减少伤害";
            tFight.Fight_Add_OneDamageCensus(tDamC, BeDamer.Where);
            return getNum;
        }
        return 0;
    }
}
