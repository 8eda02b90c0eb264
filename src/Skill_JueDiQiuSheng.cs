/*
 * Gives two effects that apply only while the holder is below 30% of HpMax. First, a flat damage
 * cut of Lv × 2 returned by Action_BeDamChangeDam. Second, a self-rescheduling 0.3-second timer
 * chain in Action_EveryTime that adds Lv armour via buff_0_hujia and heals Lv × 10 each tick.
 * Every amount is scaled by the JinJie factor. setInfo repeats all three formulas for the
 * description.
 */
using System;
using UnityEngine;

public class Skill_JueDiQiuSheng : BaseSkill
{
    public Skill_JueDiQiuSheng()
    {
        Name = "绝地求生";
        Id = 85; 
        // Type is -1 here, unlike the other damage-cut skills in these files.
        Type = -1;
        MaxLv = 10;
        Info = "生命值低于30%时，减少2点受到的所有伤害，同时每0.3秒获得1层护甲，恢复10点生命";
    }
    public override void setInfo()
    {
        int getNum = Lv * 2;
        getNum = (int)(getNum * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        int tHuJia = Lv;
        tHuJia = (int)(tHuJia * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        int tHp = Lv * 10;
        tHp = (int)(tHp * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "生命值低于30%时，减少" + getNum + "点受到的所有伤害，同时每0.3秒获得" + tHuJia + "层护甲，恢复" + tHp+ "点生命";
    }
}

public class Skill_JueDiQiuSheng_Action
{
    public int Action_BeDamChangeDam(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Strict comparison. With HpMax 1000, Hp 299 qualifies and Hp 300 does not.
        if (BeDamer.Hp < BeDamer.HpMax * 0.3)
        {
            int getNum = tSkill.Lv * 2;
            getNum = (int)(getNum * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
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
    public void Action_EveryTime(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Stores the current EnemyLv so that ticks scheduled during one wave stop once EnemyLv
        // changes.
        int tFightIsTheFight = tFight.EnemyLv;
        //每0.3秒检查一次：获得护甲并回复生命
        Timer.Wait(0.3, () =>
        {
            // The chain ends when the holder dies, the fight ends or EnemyLv moves on. No further
            // tick is then scheduled.
            if (tMan.isLive 
                && !tFight.FightIsEnd 
                && tFight.EnemyLv == tFightIsTheFight)
            {
                // The Hp check is made on every tick. Above the threshold the tick does nothing
                // but still reschedules, so healing resumes once Hp drops again.
                if (tMan.Hp < tMan.HpMax * 0.3)
                {
                    int tHuJia = tSkill.Lv;
                    tHuJia = (int)(tHuJia * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
                    tFight.change_Buff(tMan, (int)C_Buffs.buff_0_hujia, tHuJia);
                    int tHp = tSkill.Lv * 10;
                    tHp = (int)(tHp * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
                    tFight.HealHP(tMan, tHp);
                    //记录伤害
                    BaseDamageCensus tDamC = new BaseDamageCensus();
                    tDamC.Name = tSkill.Name;
                    // Type 1 is the census value these files also use when logging HealHP amounts.
                    tDamC.Type = 1; 
                    tDamC.tNumber = tHp;
                    tFight.Fight_Add_OneDamageCensus(tDamC, tMan.Where);
                }
                // Each tick schedules exactly one next tick. Calling Action_EveryTime again for
                // the same holder would run a second, parallel chain.
                Action_EveryTime(tFight, tSkill, tMan);
            }
        });
    }
}
