using System;
//万法莫侵

/// <summary>
/// 每1.5秒，获得“万法莫侵”状态，在0.7秒内使自己受到的所有非攻击、非大招伤害降低到1
/// </summary>
 public class Skill_WanFaMoQin:BaseSkill
 {
    public Skill_WanFaMoQin()
    {
        Name = "万法莫侵";
        Id = 3;
        // Type is -1, so it runs on every trigger.
        Type = -1;
        MaxLv = 1;

        Info = "每1.5秒，获得“万法莫侵”状态，在0.7秒内使自己受到的所有非攻击、非大招伤害降低到1";
    }

    public override void setInfo()
    {
        // The text is fixed and does not use Lv.
        Info = "每1.5秒，获得“万法莫侵”状态，在0.7秒内使自己受到的所有非攻击、非大招伤害降低到1";
    }

}
