/*
 * Applies poison once, with no timer: 27 layers per level times the advancement multiplier go to
 * the opponent, and the amount is logged as a type 2 entry.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_TiQianXiaDu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int HowBuff = tSkill.Lv * 27;

        HowBuff = (int)(HowBuff * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        tFight.change_Buff(tFight.GetThe_DuiShou(tMan), (int)C_Buffs.buff_1_duzhuang, HowBuff);
        BaseDamageCensus t_Data = new BaseDamageCensus();
        t_Data.Name = tSkill.Name;
        t_Data.Type = 2;
        t_Data.tNumber = HowBuff;
        t_Data.otherInfo = "施加中毒";
        tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
    }
}
