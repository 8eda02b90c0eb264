/*
 * Dispatches one skill, after a big move is used, to the handler matching its exact name,
 * forwarding the fight, skill, attacker, target and damage record. There is no damage-type check,
 * and unmatched names do nothing.
 */
using UnityEngine;

/// <summary>
/// 使用大招后法术列表
/// </summary>
public class Spell_AfterSpellBig
{
    /// <summary>
    /// 行动
    /// </summary>
    /// <param name="Damer">伤害攻击小伙伴者</param>
    /// <param name="BeDamer">伤害受伤小伙伴者</param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // 不管攻击方还是受击方，只要有大招，都释放此技能效果
        switch (tSkill.Name)
        {
            // tDam is passed on but not read in this method itself. Whether it may be null depends
            // on the handlers it reaches.
            case "生命大招":
                Skill_ShengMingDaZhao_Action ShengMingDaZhao = new Skill_ShengMingDaZhao_Action();
                ShengMingDaZhao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "进攻大招":
                Skill_JinGongDaZhao_Action JinGongDaZhao = new Skill_JinGongDaZhao_Action();
                JinGongDaZhao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "能量大招":
                Skill_NengLiangDaZhao_Action NengLiangDaZhao = new Skill_NengLiangDaZhao_Action();
                NengLiangDaZhao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;

        }

    }

}
