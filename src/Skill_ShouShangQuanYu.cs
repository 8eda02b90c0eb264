/*
 * When the owner is hit, 20% of the time the owner (BeDamer) heals Lv * 6 through HealHP, scaled
 * by the level factor that setInfo also shows; the heal is logged on the owner's side.
 */
using UnityEngine;

public class Skill_ShouShangQuanYu : BaseSkill
{
    public Skill_ShouShangQuanYu()
    {
        Name = "受伤痊愈";
        Id = 107;
        Type = 5;
        Info = "每当受到伤害，20%概率回复6点生命";
    }

    public override void setInfo()
    {
        int tNum = Lv * 6;
        tNum = (int)(tNum * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "每当受到伤害，20%概率回复" + tNum + "点生命";
    }
}

public class Skill_ShouShangQuanYu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Only rolls 0 to 19 of 0 to 99 heal; the rest leave health and the log untouched.
        if (UnityEngine.Random.Range(0, 100) < 20)
        {
            // Lv 3 heals 18 before scaling.
            int tNum = tSkill.Lv * 6;
            tNum = (int)(tNum * (1 + tSkill.Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            tFight.HealHP(BeDamer, tNum);
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 1;
            baseDamageCensus.tNumber = tNum;
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, BeDamer.Where);
            return;
        }
    }
}
