/*
 * Adds 180 max health per level and records no statistics.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_ShengMingTiSheng_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_HPMax(tMan, tSkill.Lv * 180);


    }
}
