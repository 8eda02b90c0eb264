/*
 * Sends the skill named 感应之击 to its handler with Speller, BeSpeller and the hit, in that order;
 * any other name returns without effect.
 */
using System;
using UnityEngine;

public class Spell_WhenEnemyAtt
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Speller, BaseMan BeSpeller, BaseDam tDam)
    {
        switch (tSkill.Name)
        {
            case "感应之击":
                {
                    Skill_GanYingZhiJi_Action temp = new Skill_GanYingZhiJi_Action();
                    temp.Action(tFight, tSkill, Speller, BeSpeller, tDam);
                    break;
                }
        }
    }
}
