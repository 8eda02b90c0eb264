/*
 * Gives the owner holy-shield layers once at fight start, 4 per level times the advancement
 * multiplier, and logs the amount as a type 2 entry.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_ZhanQianShengDun_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int HowBuff = tSkill.Lv * 4;

        HowBuff = (int)(HowBuff * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        tFight.change_Buff(tMan, (int)C_Buffs.buff_2_shengdun, HowBuff);
        BaseDamageCensus t_Data = new BaseDamageCensus();
        t_Data.Name = tSkill.Name;
        t_Data.Type = 2;
        t_Data.tNumber = HowBuff;
        t_Data.otherInfo = "获得圣盾";
        tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
    }
}
