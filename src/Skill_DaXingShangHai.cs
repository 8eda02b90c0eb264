/// <summary>
/// Adds 25% of the hit's damage per level: the Action class computes (int)(HowDam * Lv * 0.25),
/// which truncates, then multiplies by the level factor shared with setInfo, logs the result under
/// the attacker's Where and returns it. Example: HowDam 90 at Lv 1 gives 22.5, truncated to 22.
/// </summary>
public class Skill_DaXingShangHai : BaseSkill
{
    public Skill_DaXingShangHai()
    {
        Name = "大型伤害";
        Id = 15;
        Type = 6;
        Info = "你的大招伤害增加25%";
    }

    public override void setInfo()
    {
        int tNum = Lv * 25;
        tNum = (int)(tNum * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "你的大招伤害增加" + tNum + "%";
    }
}

public class Skill_DaXingShangHai_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int num = (int)(tDam.HowDam * tSkill.Lv * 0.25);
        num = (int)(num * (1 + tSkill.Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
        baseDamageCensus.Name = tSkill.Name;
        baseDamageCensus.Type = 2;
        baseDamageCensus.tNumber = num;
        baseDamageCensus.otherInfo = "伤害提升";
        tFight.Fight_Add_OneDamageCensus(baseDamageCensus, Damer.Where);
        return num;
    }
}
