/*
 * Adds 6 evasion per level and records no statistics entry.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_ShanBiTiSheng_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_Evd(tMan, tSkill.Lv * 6);
    }
}
