/*
 * At fight start, adds buff_3_zhongshang layers to the opponent through change_Buff and logs the
 * count; the formula matches setInfo, so the text and the applied layers agree.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_QiangXianZhiShang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // The base is 230 per level, so level 2 gives 460 before scaling.
        int a = tSkill.Lv * 230;
        a = (int)(a * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        tFight.change_Buff(tFight.GetThe_DuiShou(tMan), (int)C_Buffs.buff_3_zhongshang, a);
        //伤害统计
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = a;
        tDamageCensus.otherInfo = "施加重伤";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
    }
}
