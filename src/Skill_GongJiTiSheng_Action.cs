/*
 * Adds 3 attack per level and records no statistics entry.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_GongJiTiSheng_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_Power(tMan, tSkill.Lv * 3);


    }
}
