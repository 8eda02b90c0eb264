/*
 * Passes Lv * 10 to change_AttCD and records no statistics.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_GongSuTiSheng_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_AttCD(tMan, tSkill.Lv * 10);
    }
}
