/*
 * Adds 1 attack and 5 attack speed per level and records no statistics.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_JinGongXunLian_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_Power(tMan, tSkill.Lv * 1);
        tFight.change_AttCD(tMan, tSkill.Lv * 5);
    }
}
