/*
 * Counts hits taken on the skill's own SpellCount, and every 25th one grants the owner Lv * 8
 * stacks of buff_0_hujia, scaled by the level factor that setInfo also shows and logged on the
 * owner's side. MaxLv is 3.
 */
using UnityEngine;

public class Skill_YingJiHuDun : BaseSkill
{
    public Skill_YingJiHuDun()
    {
        Name = "应急护盾";
        Id = 121;
        Type = 5;
        MaxLv = 3;
        Info = "每受到25次攻击，获得8层护甲";
    }

    public override void setInfo()
    {
        int tNum = Lv * 8;
        tNum = (int)(tNum * (1 + Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "每受到25次攻击，获得" + tNum + "层护甲";
    }
}

public class Skill_YingJiHuDun_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        tSkill.SpellCount += 1;
        if (tSkill.SpellCount >= 25)
        {
            // SpellCount persists on the skill object, and subtracting 25 keeps any excess, so
            // calls 1 to 24 do nothing and call 25 grants armor, leaving 0.
            tSkill.SpellCount -= 25;
            int tNum = tSkill.Lv * 8;
            tNum = (int)(tNum * (1 + tSkill.Lv/C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
            tFight.change_Buff(BeDamer, (int)C_Buffs.buff_0_hujia, tNum);
            BaseDamageCensus baseDamageCensus = new BaseDamageCensus();
            baseDamageCensus.Name = tSkill.Name;
            baseDamageCensus.Type = 2;
            baseDamageCensus.tNumber = tNum;
            baseDamageCensus.otherInfo = "获得护甲";
            tFight.Fight_Add_OneDamageCensus(baseDamageCensus, BeDamer.Where);
            return;
        }
    }
}
