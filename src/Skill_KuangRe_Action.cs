/*
 * Adds Lv * 5 attack and passes a negative max-health change of Lv * 150.
 */
using UnityEngine;
using UnityEngine.UI;
public class Skill_KuangRe_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_Power(tMan, tSkill.Lv * 5);
        tFight.change_HPMax(tMan, tSkill.Lv * -150);
    }
}
