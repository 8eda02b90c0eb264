/// <summary>
/// Adds a flat 300 damage per level: setInfo shows Lv * 300, and the Action class returns that
/// amount on every call, never reading tDam or applying level scaling, and logs it under the
/// attacker's Where.
/// </summary>
public class Skill_ChiLieDaZhao : BaseSkill
{
    public Skill_ChiLieDaZhao()
    {
        Name = "炽烈大招";
        Id = 29;
        Type = 6;
        Info = "你的大招伤害增加300点";
    }
    
    public override void setInfo()
    {
        Info = "你的大招伤害增加" + (Lv * 300) + "点";
    }
}

public class Skill_ChiLieDaZhao_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int num = tSkill.Lv * 300;
        BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
        baseDamageCensus.Name = tSkill.Name;
        baseDamageCensus.Type = 2;
        baseDamageCensus.tNumber = num;
        baseDamageCensus.otherInfo = "伤害提升";
        tFight.Fight_Add_OneDamageCensus(baseDamageCensus, Damer.Where);
        return num;
    }
}
