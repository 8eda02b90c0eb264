/*
 * At fight start passes the skill level to change_AttCD as the attack-speed gain and logs it; Lv
 * 10 logs 10.
 */
using System;
using System.Linq;
using Object = UnityEngine.Object;

public class Skill_ZhuiFeng_Action {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tAtt_CD = tSkill.Lv;

        tFight.change_AttCD(tMan, tAtt_CD);

        BaseDamageCensus t_Data = new BaseDamageCensus();
        t_Data.Name = tSkill.Name;
        t_Data.Type = 2;
        t_Data.tNumber = tAtt_CD;
        t_Data.otherInfo = "攻速提升";
        tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
    }
}
