/*
 * Returns a flat heal bonus of 2 per level, scaled by the level factor, whatever HowHeal is, and
 * records it on every call.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_ZhiLiaoJiaCheng_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan BeHealer, int HowHeal)
    {
        int a = tSkill.Lv * 2;
        a = (int)(a * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = a;
        tDamageCensus.otherInfo = "回血加成";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, BeHealer.Where);
        return a;
    }
}
