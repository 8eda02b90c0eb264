/*
 * Passes a heal amount and its receiver to the handler chosen by the skill's name and returns an
 * int. HowHeal goes to the handler unchanged, and this method never alters it.
 */
using System;
using UnityEngine;

public class Spell_ToHealChangeHeal
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan BeHealer, int HowHeal)
    {
        // tHow stays 0 except in the 治疗加成 case, the only case that stores its handler's result.
        int tHow = 0;
        switch (tSkill.Name)
        {
            case "治疗加成":
                {
                    Skill_ZhiLiaoJiaCheng_Action temp = new Skill_ZhiLiaoJiaCheng_Action();
                    tHow = temp.Action(tFight, tSkill, BeHealer, HowHeal);
                    break;
                }
            case "药毒":
                {
                    Skill_YaoDu_Action temp = new Skill_YaoDu_Action();
                    // Here and in the three cases below, the handler is called only for its
                    // effect. Nothing is assigned to tHow, so the method returns 0 for these
                    // names.
                    temp.Action(tFight, tSkill, BeHealer, HowHeal);
                    break;
                }
            case "加速之药":
                {
                    Skill_JiaSuZhiYao_Action temp = new Skill_JiaSuZhiYao_Action();
                    temp.Action(tFight, tSkill, BeHealer, HowHeal);
                    break;
                }
            case "攻击之药":
                {
                    Skill_GongJiZhiYao_Action temp = new Skill_GongJiZhiYao_Action();
                    temp.Action(tFight, tSkill, BeHealer, HowHeal);
                    break;
                }
            case "生命溢击":
                {
                    Skill_ShengMingYiJi_Action temp = new Skill_ShengMingYiJi_Action();
                    temp.Action(tFight, tSkill, BeHealer, HowHeal);
                    break;
                }
        }
        return tHow;
    }
}
