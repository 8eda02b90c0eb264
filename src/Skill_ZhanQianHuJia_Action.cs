using System;
using Object = UnityEngine.Object;

public class Skill_ZhanQianHuJia_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        // Kept in step with setInfo.
        int tMax_Hp = tSkill.Lv * 13;

        tMax_Hp = (int)(tMax_Hp * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

        // Stacks go to the caster through the armour buff index.
        tFight.change_Buff(tMan, (int)C_Buffs.buff_0_hujia, tMax_Hp);
        BaseDamageCensus t_Data = new BaseDamageCensus();
        t_Data.Name = tSkill.Name;
        t_Data.Type = 2;
        t_Data.tNumber = tMax_Hp;
        t_Data.otherInfo = "获得护甲";
        tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
    }
}
