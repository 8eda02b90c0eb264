/*
 * Routes one skill of the damaged fighter, after a hit lands, to the handler class whose name
 * matches the skill's name exactly, passing the fight, skill, attacker, target and damage record
 * through unchanged. Two switches run in order: the first applies whatever the damage type, and
 * the second only when tDam.Type is 0. No name appears in both switches, so each call runs at most
 * one handler, and a name that matches no case does nothing. Each handler is created fresh on
 * every call, so nothing is kept here between calls.
 */
using UnityEngine;

/// <summary>
/// 被伤害后法术列表
/// </summary>
public class Spell_AfterBeDam
{
    /// <summary>
    /// 行动
    /// </summary>
    /// <param name="Damer">伤害攻击小伙伴者</param>
    /// <param name="BeDamer">伤害受伤小伙伴者</param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // 这些技能是默认的法术，类型不需要限制
        switch (tSkill.Name)
        {                                                             
            // Cases in this first switch fire for any damage type. Matching uses ordinary string
            // equality, so the name must match character for character.
            case "受伤痊愈":
                Skill_ShouShangQuanYu_Action ShouShangQuanYu = new Skill_ShouShangQuanYu_Action();
                ShouShangQuanYu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                // Leaving this switch does not end the method: control always continues to the
                // type check below.
                break;
            case "复仇反击":
                Skill_FuChouFanJi_Action FuChouFanJi = new Skill_FuChouFanJi_Action();
                FuChouFanJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;

        }
        // 直接攻击引起的反应
        if (tDam.Type == 0)
        {
            // This switch is reached only after the first one has run. tDam.Type is read even when
            // the first switch already handled the skill, so tDam must be non-null on every call.
            // For example, 反伤 with Type 1 matches nothing and has no effect, while with Type 0 it
            // runs its handler.
            switch (tSkill.Name)
            {
                // A new case placed here fires only for damage of type 0. A skill that should
                // react to every damage type belongs in the first switch instead.
                case "受伤回血":
                    Skill_ShouShangHuiXue_Action ShouShangHuiXue = new Skill_ShouShangHuiXue_Action();
                    ShouShangHuiXue.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "反伤":
                    Skill_FanShang_Action FanShang = new Skill_FanShang_Action();
                    FanShang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "黏液身躯":
                    Skill_NianYeShenQu_Action NianYeShenQu = new Skill_NianYeShenQu_Action();
                    NianYeShenQu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "针刺":
                    Skill_ZhenCi_Action ZhenCi = new Skill_ZhenCi_Action();
                    ZhenCi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "毒点心":
                    Skill_DuDianXin_Action DuDianXin = new Skill_DuDianXin_Action();
                    DuDianXin.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "淤泥身躯":
                    Skill_YuNiShenQu_Action YuNiShenQu = new Skill_YuNiShenQu_Action();
                    YuNiShenQu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "吵醒":
                    Skill_ChaoXing_Action ChaoXing = new Skill_ChaoXing_Action();
                    ChaoXing.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "反击":
                    Skill_FanJi_Action FanJi = new Skill_FanJi_Action();
                    FanJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "激怒":
                     Skill_JiNu_Action JiNu = new Skill_JiNu_Action();
                    JiNu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "警觉":
                    Skill_JingJue_Action JingJue = new Skill_JingJue_Action();
                    JingJue.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "反震":
                    Skill_FanZhen_Action FanZhen = new Skill_FanZhen_Action();
                    FanZhen.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "修补匠":
                    Skill_XiuBuJiang_Action XiuBuJiang = new Skill_XiuBuJiang_Action();
                    XiuBuJiang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "皮肤涂毒":
                    Skill_PiFuTuDu_Action PiFuTuDu = new Skill_PiFuTuDu_Action();
                    PiFuTuDu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "被暴回血":
                    Skill_BeiBaoHuiXue_Action BeiBaoHuiXue = new Skill_BeiBaoHuiXue_Action();
                    BeiBaoHuiXue.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "应急治疗":
                    Skill_YingJiZhiLiao_Action YingJiZhiLiao = new Skill_YingJiZhiLiao_Action();
                    YingJiZhiLiao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "应急护盾":
                    Skill_YingJiHuDun_Action YingJiHuDun = new Skill_YingJiHuDun_Action();
                    YingJiHuDun.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "回光返照":
                    Skill_HuiGuangFanZhao_Action HuiGuangFanZhao = new Skill_HuiGuangFanZhao_Action();
                    HuiGuangFanZhao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                // 坚毅之躯 and 反击惩戒 call Action_AfterBeDam rather than Action on their handler
                // classes. These two calls must be kept in step with that method name.
                case "坚毅之躯":
                    Skill_JianYiZhiQu_Action JianYiZhiQu = new Skill_JianYiZhiQu_Action();
                    JianYiZhiQu.Action_AfterBeDam(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "反击惩戒":
                    Skill_FanJiChengJie_Action FanJiChengJie = new Skill_FanJiChengJie_Action();
                    FanJiChengJie.Action_AfterBeDam(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
            }
        }
    }
}
