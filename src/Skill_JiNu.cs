/*
 * Reacts to being hit: with a 10% chance the hit owner (BeDamer) gains Lv attack power, scaled by
 * the level factor that setInfo also shows, for 2 seconds through change_Power_InTime, and the
 * gain is logged on BeDamer's side.
 */
using UnityEngine;

public class Skill_JiNu : BaseSkill
{
    public Skill_JiNu()
    {
        Name = "激怒";
        Id = 17;
        Type = 5;
        Info = "被攻击后，10%概率提升1点攻击力，持续2秒";
    }

    public override void setInfo()
    {
        int tNum = Lv;
        tNum = (int)(tNum * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "被攻击后，10%概率提升" + tNum + "点攻击力，持续2秒";
    }
}

public class Skill_JiNu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Only 0 to 9 of the 0 to 99 roll pass, a 10% chance; otherwise nothing changes and
        // nothing is logged.
        if (UnityEngine.Random.Range(0, 100) < 10)
        {
            int tNum = tSkill.Lv;
            tNum = (int)(tNum * (1 + tSkill.Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            tFight.change_Power_InTime(BeDamer, tNum, 2);
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 2;
            baseDamageCensus.tNumber = tNum;
            baseDamageCensus.otherInfo = "持续2秒的攻击力";
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, BeDamer.Where);
            return;
        }
    }
}
