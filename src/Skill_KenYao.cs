/*
 * Adds a flat bonus on 35% of attacks: the Action class returns Lv * 2 and logs it for the
 * attacker, or returns 0 and logs nothing.
 */
using UnityEngine;

public class Skill_KenYao : BaseSkill
{
    public Skill_KenYao()
    {
        Name = "啃咬";
        Id = 29;
        Type = 6;
        Info = "攻击伤害35%概率增加2点";
    }
    
    public override void setInfo()
    {
        Info = "攻击伤害35%概率增加" + (Lv*2) + "点";
    }
}

public class Skill_KenYao_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (UnityEngine.Random.Range(0, 100) < 35)
        {
            // Unlike most skills here, no level factor is applied, so this matches setInfo's plain
            // Lv * 2; Lv 3 gives 6.
            int tNum = tSkill.Lv * 2;
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 2;
            baseDamageCensus.tNumber = tNum;
            baseDamageCensus.otherInfo = "伤害提升";
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, Damer.Where);
            return tNum;
        }
        return 0;
    }
}
