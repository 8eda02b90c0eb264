/*
 * When the owner is hit, 30% of the time the owner (BeDamer) heals Lv * 7 through HealHP, scaled
 * by the level factor that setInfo also shows. The heal is logged on its side with census Type 1,
 * the same Type the other healing skills here use.
 */
using UnityEngine;

public class Skill_ShouShangHuiXue : BaseSkill
{
    public Skill_ShouShangHuiXue()
    {
        Name = "受伤回血";
        Id = 11;
        Type = 5;
        Info = "受到普通攻击时30%概率回复7点血量";
    }

    public override void setInfo()
    {
        int tNum = Lv * 7;
        tNum = (int)(tNum * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "受到普通攻击时30%概率回复" + tNum + "点血量";
    }
}

public class Skill_ShouShangHuiXue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (UnityEngine.Random.Range(0, 100) < 30)
        {
            // Lv 2 heals 14 before the level factor.
            int tNum = tSkill.Lv * 7;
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
