/*
 * On every hit taken, with no chance roll, the owner (BeDamer) gains Lv evasion, scaled by the
 * level factor that setInfo also uses, for 1.5 seconds via change_Evd_InTime, and the gain is
 * logged on BeDamer's side.
 */
using UnityEngine;

public class Skill_JingJue : BaseSkill
{
    public Skill_JingJue()
    {
        Name = "警觉";
        Id = 48;
        Type = 5;
        Info = "每当受到攻击，在1.5秒内提升1点闪避";
    }

    public override void setInfo()
    {
        int tNum = Lv;
        tNum = (int)(tNum * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "每当受到攻击，在1.5秒内提升" + tNum + "点闪避";
    }
}

public class Skill_JingJue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int tNum = tSkill.Lv;
        tNum = (int)(tNum * (1 + tSkill.Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        // This runs on each call, so every hit taken makes its own 1.5-second change request.
        tFight.change_Evd_InTime(BeDamer, tNum, 1.5);
        BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
        baseDamageCensus.Name = tSkill.Name;
        baseDamageCensus.Type = 2;
        baseDamageCensus.tNumber = tNum;
        baseDamageCensus.otherInfo = "在1.5秒内提升闪避";
        tFight.Fight_Add_OneDamageCensus(baseDamageCensus, BeDamer.Where);
    }
}
