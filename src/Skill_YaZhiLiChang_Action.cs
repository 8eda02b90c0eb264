/*
 * Halves Power for both the owner and the opponent at fight start. Both changes are computed
 * before either is applied, and the cast truncates toward zero, so Power 15 loses 7.
 */
using System;
using Object = UnityEngine.Object;

public class Skill_YaZhiLiChang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan) {
        int tChange1 = (int)(tMan.Power * -0.5);
        int tChange2 = (int)(tFight.GetThe_DuiShou(tMan).Power * -0.5);

        tFight.change_Power(tMan, tChange1);
        tFight.change_Power(tFight.GetThe_DuiShou(tMan), tChange2);
        BaseDamageCensus t_Data = new BaseDamageCensus();
        t_Data.Name = tSkill.Name;
        t_Data.Type = 2;
        t_Data.tNumber = 0;
        // tNumber stays 0; the two reductions appear only in this text.
        t_Data.otherInfo = "你攻击降低" + -tChange1 + "对方攻击降低" + -tChange2 + ";";
        
        tFight.Fight_Add_OneDamageCensus(t_Data, tMan.Where);
    }
}
