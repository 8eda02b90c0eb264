using System;
using Object = UnityEngine.Object;

public class Skill_XianFaZhiRen_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        // Random.Range with int arguments excludes the upper bound, so + 1 makes Lv * 200
        // reachable: at Lv 1 the result is 100 to 200.
        int tHurt = UnityEngine.Random.Range(tSkill.Lv * 100, tSkill.Lv * 200 + 1);

        // The multiplier is applied after rolling, so the range stays consistent with setInfo.
        tHurt = (int)(tHurt * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        BaseDam t_HowHurt = new BaseDam();
        t_HowHurt.HowDam = tHurt;
        t_HowHurt.Type = 2;
        tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, t_HowHurt);

        BaseDamageCensus t_Data = new BaseDamageCensus();
        t_Data.Name = tSkill.Name;
        t_Data.Type = 0;
        t_Data.tNumber = tHurt;
        tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
    }
}
