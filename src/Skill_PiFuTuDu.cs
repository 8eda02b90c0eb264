/*
 * When the owner is hit, an 85% roll poisons the attacker: change_Buff adds Lv stacks of
 * buff_1_duzhuang to Damer, scaled by the level factor that setInfo also shows, and the stack
 * count is logged on the defender's side.
 */
using UnityEngine;

public class Skill_PiFuTuDu : BaseSkill
{
    public Skill_PiFuTuDu()
    {
        Name = "皮肤涂毒";
        Id = 75;
        Type = 5;
        Info = "受到攻击时，85%概率使攻击者中1层毒";
    }

    public override void setInfo()
    {
        int tNum = Lv;
        tNum = (int)(tNum * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "受到攻击时，85%概率使攻击者中" + tNum + "层毒";
    }
}

public class Skill_PiFuTuDu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (UnityEngine.Random.Range(0, 100) < 85)
        {
            int tNum = tSkill.Lv;
            tNum = (int)(tNum * (1 + tSkill.Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            // The buff goes to Damer, the attacker, while the log entry uses BeDamer.Where because
            // the owner is the one being hit.
            tFight.change_Buff(Damer, (int)C_Buffs.buff_1_duzhuang, tNum);
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 2;
            baseDamageCensus.tNumber = tNum;
            baseDamageCensus.otherInfo = "施加中毒";
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, BeDamer.Where);
            return;
        }
    }
}
