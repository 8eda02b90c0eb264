/*
 * Every 0.5 seconds raises the owner's evasion by Lv scaled by the advancement multiplier. setInfo
 * shows the same formula. The timer re-arms while the owner lives and the same fight runs.
 */
using System;

public class Skill_LingDong : BaseSkill
{
    public Skill_LingDong()
    {
        Name = "灵动";
        Id = 67;
        Type = 3;
        Info = "战斗中每过0.5秒，提升1点闪避";
        MaxLv = 6;
    }

    public override void setInfo()
    {
        int tNumber = Lv;
        tNumber = (int)(tNumber * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "战斗中每过0.5秒，提升" + tNumber + "点闪避";
    }

}

public class Skill_LingDong_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;

        Timer.Wait(0.5, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int tNumber = tSkill.Lv;
                // The multiplier is 1 plus Lv / JinJieNeedLv times JinJieBeiShu. The cast to int
                // truncates the product, so any fractional part is dropped.
                tNumber = (int)(tNumber * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
                tFight.change_Evd(tMan, tNumber);

                Action(tFight, tSkill, tMan);

                BaseDamageCensus tC = new BaseDamageCensus();
                tC.Name = tSkill.Name;
                tC.Type = 2;
                tC.tNumber = tNumber;
                tC.otherInfo = "增加闪避";
                tFight.Fight_Add_OneDamageCensus(tC, tMan.Where);
            }

        });
    }
}
