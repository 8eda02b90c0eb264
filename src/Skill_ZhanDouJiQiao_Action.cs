/*
 * Adds 3 crit and 3 evasion per level and records no statistics.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_ZhanDouJiQiao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_Crt(tMan, tSkill.Lv * 3);
        tFight.change_Evd(tMan, tSkill.Lv * 3);
    }
}
