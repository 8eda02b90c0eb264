/*
 * Dispatches one skill, after a kill, to the handler class matching its exact name, passing only
 * the fight, the skill and the fighter given as tMan. A single switch with no damage-type check
 * handles all six names. Any other name does nothing, and each handler is created fresh per call.
 */
using UnityEngine;

/// <summary>
/// 击杀后法术列表
/// </summary>
public class Spell_AfterKill
{
    /// <summary>
    /// 行动
    /// </summary>
    /// <param name="tMan">击杀小伙伴</param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // 这些技能是默认的法术，类型不需要限制
        switch (tSkill.Name)
        {
            // No damage record is passed, so these handlers work only from the fight, the skill
            // and tMan. There is no type gate like the one in the damage hooks.
            case "生命成长":
                Skill_ShengMingChengZhang_Action ShengMingChengZhang = new Skill_ShengMingChengZhang_Action();
                ShengMingChengZhang.Action(tFight, tSkill, tMan);
                break;
            case "狂暴成长":
                Skill_KuangBaoChengZhang_Action KuangBaoChengZhang = new Skill_KuangBaoChengZhang_Action();
                KuangBaoChengZhang.Action(tFight, tSkill, tMan);
                break;
            case "闪避成长":
                Skill_ShanBiChengZhang_Action ShanBiChengZhang = new Skill_ShanBiChengZhang_Action();
                ShanBiChengZhang.Action(tFight, tSkill, tMan);
                break;
            case "暴击成长":
                Skill_BaoJiChengZhang_Action BaoJiChengZhang = new Skill_BaoJiChengZhang_Action();
                BaoJiChengZhang.Action(tFight, tSkill, tMan);
                break;
            case "小成长一":
                Skill_XiaoChengZhangYi_Action XiaoChengZhangYi = new Skill_XiaoChengZhangYi_Action();
                XiaoChengZhangYi.Action(tFight, tSkill, tMan);
                break;
            case "随机成长":
                Skill_SuiJiChengZhang_Action SuiJiChengZhang = new Skill_SuiJiChengZhang_Action();
                SuiJiChengZhang.Action(tFight, tSkill, tMan);
                break;
        }
    }
}
