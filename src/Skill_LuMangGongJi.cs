/*
 * Gambles on each attack: 70% of the time Action returns a bonus of Lv * 9; otherwise it deals Lv
 * * 4 through CostHP and returns 0. Both amounts use the level factor that setInfo also shows, and
 * either outcome is logged under the attacker's Where.
 */
using UnityEngine;

public class Skill_LuMangGongJi : BaseSkill
{
    public Skill_LuMangGongJi()
    {
        Name = "鲁莽攻击";
        Id = 40;
        Type = 6;
        Info = "攻击时70%概率提升9点伤害，否则对方对自己造成4点伤害";
    }

    public override void setInfo()
    {
        int tAddDam = Lv * 9;
        tAddDam = (int)(tAddDam * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        int tSelfDam = Lv * 4;
        tSelfDam = (int)(tSelfDam * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "攻击时70%概率提升" + tAddDam + "点伤害，否则对方对自己造成" + tSelfDam + "点伤害";
    }
}

public class Skill_LuMangGongJi_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int num;
        BaseDamageCensus baseDamageCensus;
        // Rolls of 0 to 69 out of 0 to 99 take the bonus branch and return early.
        if (UnityEngine.Random.Range(0, 100) < 70) {
            
            num = tSkill.Lv * 9;
            num = (int)(num * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 0;
            baseDamageCensus.tNumber = num;
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, Damer.Where);
            return num;
        }
        int tNum = tSkill.Lv * 4;
        tNum = (int)(tNum * (1 + tSkill.Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        // A fresh BaseDam with Type 2 carries the self-damage. CostHP gets Damer first and BeDamer
        // second, the same order ZhenCi uses when it hits back at the attacker.
        BaseDam baseDam = new BaseDam();
        baseDam.HowDam = tNum;
        baseDam.Type = 2;
        tFight.CostHP(Damer, BeDamer, baseDam);
        baseDamageCensus = new BaseDamageCensus();
        baseDamageCensus.Name = tSkill.Name;
        baseDamageCensus.Type = 2;
        baseDamageCensus.tNumber = tNum;
        baseDamageCensus.otherInfo = "受到伤害";
        tFight.Fight_Add_OneDamageCensus(baseDamageCensus, Damer.Where);
        return 0;
    }
}
