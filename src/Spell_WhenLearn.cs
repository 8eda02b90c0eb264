/*
 * Runs a skill's handler, chosen by exact match on its name, with the fight, the skill and the
 * unit. It follows the same pattern as Spell_FightStart but with its own label set. Unlisted names
 * do nothing, and the class stores nothing between calls.
 */
using System;
using UnityEngine;

public class Spell_WhenLearn
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // None of these labels occur in the other dispatchers shown. Each of these names therefore
        // has an effect only when passed to this method.
        switch (tSkill.Name)
        {
            case "生命提升":
                {
                    // The handler is made fresh on each call, so repeated calls for the same skill
                    // and unit share no handler fields. Whether repeating a call has a cumulative
                    // effect is up to the handler.
                    Skill_ShengMingTiSheng_Action temp = new Skill_ShengMingTiSheng_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "攻击提升":
                {
                    Skill_GongJiTiSheng_Action temp = new Skill_GongJiTiSheng_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "攻速提升":
                {
                    Skill_GongSuTiSheng_Action temp = new Skill_GongSuTiSheng_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "暴击提升":
                {
                    Skill_BaoJiTiSheng_Action temp = new Skill_BaoJiTiSheng_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "闪避提升":
                {
                    Skill_ShanBiTiSheng_Action temp = new Skill_ShanBiTiSheng_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "战斗技巧":
                {
                    Skill_ZhanDouJiQiao_Action temp = new Skill_ZhanDouJiQiao_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "狂热":
                {
                    Skill_KuangRe_Action temp = new Skill_KuangRe_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "大幅增强":
                {
                    Skill_DaFuZengQiang_Action temp = new Skill_DaFuZengQiang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "进攻训练":
                {
                    Skill_JinGongXunLian_Action temp = new Skill_JinGongXunLian_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
        }
    }
}
