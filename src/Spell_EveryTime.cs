/*
 * Runs the effect of one skill by finding the handler class whose case label equals the skill's
 * name and handing it the fight, the skill and the unit. Action reads tSkill.Name and picks the
 * one matching case. It builds a new handler and calls it; a name with no case leaves everything
 * untouched. Most cases call the handler's Action, while three call a differently named method.
 * The class holds no fields, so it keeps nothing between calls and imposes no call order of its
 * own.
 */
using System;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// With no fields, one instance can be reused for every skill and unit, or a new one made per call,
/// with the same result.
/// </summary>
public class Spell_EveryTime
{
    /// <summary>
    /// tSkill must not be null, since its Name is read first; a null Name is allowed and simply
    /// matches no case. tFight and tMan are not touched here, only passed on, so whether either may
    /// be null depends on each handler. Nothing is returned, so a caller cannot tell from this call
    /// whether any handler ran.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // A string switch uses ordinal equality, so the name must equal a label character for
        // character, with no trimming and no ignoring of case. Labels must be distinct, which the
        // compiler enforces, so at most one handler runs per call. Names that differ only in word
        // order, such as 力量窃取 here and 窃取力量 in Spell_FightStart, are separate keys and reach
        // different handlers.
        switch (tSkill.Name)
        {
            case "回血":
                {
                    // Each case makes a new handler on every call and lets it go afterwards.
                    // Nothing a handler stores in its own instance fields carries over to the next
                    // call, so state meant to persist must be kept elsewhere, such as on the
                    // skill, the unit or the fight.
                    Skill_HuiXue_Action temp = new Skill_HuiXue_Action();
                    // The three arguments go on unchanged and in the order received. The cases
                    // that follow repeat this shape, so a change to a handler's parameter list
                    // must be made in its case here too.
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "收集能量":
                {
                    Skill_ShouJiNengLiang_Action temp = new Skill_ShouJiNengLiang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "生命充沛":
                {
                    Skill_ShengMingChongPei_Action temp = new Skill_ShengMingChongPei_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "生命顽强":
                {
                    Skill_ShengMingWanQiang_Action temp = new Skill_ShengMingWanQiang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "自然回复":
                {
                    Skill_ZiRanHuiFu_Action temp = new Skill_ZiRanHuiFu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "自动激光":
                {
                    Skill_ZiDongJiGuang_Action temp = new Skill_ZiDongJiGuang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "持续致伤":
                {
                    Skill_ChiXuZhiShang_Action temp = new Skill_ChiXuZhiShang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "灵动":
                {
                    Skill_LingDong_Action temp = new Skill_LingDong_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "热手":
                {
                    Skill_ReShou_Action temp = new Skill_ReShou_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "白刃战":
                {
                    Skill_BaiRenZhan_Action temp = new Skill_BaiRenZhan_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "多头攻击":
                {
                    Skill_DuoTouGongJi_Action temp = new Skill_DuoTouGongJi_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "自动攻击":
                {
                    Skill_ZiDongGongJi_Action temp = new Skill_ZiDongGongJi_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "生命吸取":
                {
                    Skill_ShengMingXiQu_Action temp = new Skill_ShengMingXiQu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "生命力量":
                {
                    Skill_ShengMingLiLiang_Action temp = new Skill_ShengMingLiLiang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "慢热":
                {
                    Skill_ManRe_Action temp = new Skill_ManRe_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "气息感受":
                {
                    Skill_QiXiGanShou_Action temp = new Skill_QiXiGanShou_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "自然痊愈":
                {
                    Skill_ZiRanQuanYu_Action temp = new Skill_ZiRanQuanYu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "定时修补":
                {
                    Skill_DingShiXiuBu_Action temp = new Skill_DingShiXiuBu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "死亡射线":
                {
                    Skill_SiWangSheXian_Action temp = new Skill_SiWangSheXian_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "持续下毒":
                {
                    Skill_ChiXuXiaDu_Action temp = new Skill_ChiXuXiaDu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "绝地求生":
                {
                    Skill_JueDiQiuSheng_Action temp = new Skill_JueDiQiuSheng_Action();
                    // This handler is entered through Action_EveryTime rather than Action. Keep
                    // this call on that method if the handler class is changed, since this
                    // dispatcher relies on that method name.
                    temp.Action_EveryTime(tFight, tSkill, tMan);
                    break;
                }
            case "绝对防御":
                {
                    Skill_JueDuiFangYu_Action temp = new Skill_JueDuiFangYu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "光之盾":
                {
                    Skill_GuangZhiDun_Action temp = new Skill_GuangZhiDun_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "万能解药":
                {
                    Skill_WanNengJieYao_Action temp = new Skill_WanNengJieYao_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "自动飞弹":
                {
                    Skill_ZiDongFeiDan_Action temp = new Skill_ZiDongFeiDan_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "万法莫侵":
                {
                    Skill_WanFaMoQin_Action temp = new Skill_WanFaMoQin_Action();
                    // Action_TimeByTime is the entry point used for this skill, another case that
                    // does not call Action.
                    temp.Action_TimeByTime(tFight, tSkill, tMan);
                    break;
                }
            case "重伤流血":
                {
                    Skill_ZhongShangLiuXue_Action temp = new Skill_ZhongShangLiuXue_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "黏性毒剂":
                {
                    Skill_NianXingDuJi_Action temp = new Skill_NianXingDuJi_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "坚毅之躯":
                {
                    Skill_JianYiZhiQu_Action temp = new Skill_JianYiZhiQu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "超魔法炮":
                {
                    Skill_ChaoMoFaPao_Action temp = new Skill_ChaoMoFaPao_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "反击惩戒":
                {
                    Skill_FanJiChengJie_Action temp = new Skill_FanJiChengJie_Action();
                    // Like the 绝地求生 case, this handler is reached through Action_EveryTime, not
                    // Action.
                    temp.Action_EveryTime(tFight, tSkill, tMan);
                    break;
                }
            case "生命回复":
                {
                    Skill_ShengMingHuiFu_Action temp = new Skill_ShengMingHuiFu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "能量恢复":
                {
                    Skill_NengLiangHuiFu_Action temp = new Skill_NengLiangHuiFu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "力量源泉":
                {
                    Skill_LiLiangYuanQuan_Action temp = new Skill_LiLiangYuanQuan_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "勾刺":
                {
                    Skill_GouCi_Action temp = new Skill_GouCi_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "野性重击":
                {
                    Skill_YeXingZhongJi_Action temp = new Skill_YeXingZhongJi_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "解毒":
                {
                    Skill_JieDu_Action temp = new Skill_JieDu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "疗伤":
                {
                    Skill_LiaoShang_Action temp = new Skill_LiaoShang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "能量涌动":
                {
                    Skill_NengLiangYongDong_Action temp = new Skill_NengLiangYongDong_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "紫毒":
                {
                    Skill_ZiDu_Action temp = new Skill_ZiDu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "力量窃取":
                {
                    Skill_LiLiangQieQu_Action temp = new Skill_LiLiangQieQu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "能量窃取":
                {
                    // This is the last case, and the switch has no default, so a name in none of
                    // the labels falls through with no error. For example, a skill named 增伤,
                    // listed only in Spell_ToDamChangeDam, does nothing when passed here.
                    Skill_NengLiangQieQu_Action temp = new Skill_NengLiangQieQu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
        }
    }
}
