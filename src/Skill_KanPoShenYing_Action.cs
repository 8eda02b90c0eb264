/*
 * Lowers the hit target's evasion by Lv on every call, with no chance roll, and logs the amount as
 * a positive number under the attacker's side.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_KanPoShenYing_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        //减少闪避
        int num = tSkill.Lv * -1;
        tFight.change_Evd(BeDamer, num);

        //统计伤害
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 2;
        tDamageCensus.tNumber = -num;
        tDamageCensus.otherInfo = "减少对方闪避";
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);
    }
}
