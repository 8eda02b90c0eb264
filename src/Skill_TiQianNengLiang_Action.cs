/*
 * Gives the owner 150 energy per level at once, with no advancement multiplier, and logs it; Lv 2
 * grants 300.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_TiQianNengLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tNum = tSkill.Lv * 150;

        tFight.ChangeEnergy(tMan, tNum);

        BaseDamageCensus t_Data = new BaseDamageCensus();
        t_Data.Name = tSkill.Name;
        t_Data.Type = 2;
        t_Data.tNumber = tNum;
        t_Data.otherInfo = "获得能量";
        tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
    }
}
