/// <summary>
/// Counts hits taken in the skill's SpellCount, which persists on the skill object. Every 10th call
/// heals the owner Lv * 30 through HealHP, scaled by the level factor that setInfo also shows, and
/// logs the heal for the owner. Reaching 10 subtracts 10 rather than zeroing, so calls 1 to 9 do
/// nothing and call 10 heals.
/// </summary>
public class Skill_YingJiZhiLiao : BaseSkill
{
    public Skill_YingJiZhiLiao()
    {
        Name = "应急治疗";
        Id = 120;
        Type = 5;
        Info = "每受到10次攻击，回复30点生命";
    }

    public override void setInfo()
    {
        int tNum = Lv * 30;
        tNum = (int)(tNum * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "每受到10次攻击，回复" + tNum + "点生命";
    }
}

public class Skill_YingJiZhiLiao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        tSkill.SpellCount += 1;
        if (tSkill.SpellCount >= 10)
        {
            tSkill.SpellCount -= 10;
            int tNum = tSkill.Lv * 30;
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
