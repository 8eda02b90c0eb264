/*
 * Applies a skill's effect through the handler class picked by the skill's name, following the
 * same shape as Spell_EveryTime but with a separate set of names. Action matches tSkill.Name
 * against its labels, creates a new handler and calls its Action with the fight, skill and unit
 * unchanged; an unlisted name does nothing. Unlike Spell_EveryTime, every case here calls a method
 * named Action. The class keeps no state of its own.
 */
using System;
using UnityEngine;

/// <summary>
/// It has no fields and only the default constructor, so any instance behaves the same and
/// instances may be shared or made per call.
/// </summary>
public class Spell_FightStart
{
    /// <summary>
    /// tSkill is required, because its Name is read before any branch. tFight and tMan are passed
    /// through untouched, so whether either may be null is up to the handler that receives them. A
    /// null Name, or one with no label, returns silently, and the void return gives the caller no
    /// sign of whether a case matched.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // The match on the name is exact and ordinal. No label here also appears in
        // Spell_EveryTime, so a given name matches in at most one of the two. For example, 窃取力量
        // matches here, while the similar 力量窃取 matches only in Spell_EveryTime and does nothing if
        // passed to this method.
        switch (tSkill.Name)
        {
            case "亢奋":
                {
                    // Each call gets a new handler, so any value it keeps in instance fields is
                    // lost once this method returns. A handler that must remember something
                    // between calls has to store it outside itself, for instance on tSkill or
                    // tMan.
                    Skill_KangFen_Action temp = new Skill_KangFen_Action();
                    // Arguments are forwarded in the order received. Each later case copies this
                    // pattern, so if a handler's Action signature changes, its case here must be
                    // updated to match.
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "短暂力量":
                {
                    Skill_DuanZanLiLiang_Action temp = new Skill_DuanZanLiLiang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "提前能量":
                {
                    Skill_TiQianNengLiang_Action temp = new Skill_TiQianNengLiang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "先发制人":
                {
                    Skill_XianFaZhiRen_Action temp = new Skill_XianFaZhiRen_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "延迟补给":
                {
                    Skill_YanChiBuJi_Action temp = new Skill_YanChiBuJi_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "蓄力":
                {
                    Skill_XuLi_Action temp = new Skill_XuLi_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "生命剥离":
                {
                    Skill_ShengMingBoLi_Action temp = new Skill_ShengMingBoLi_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "以攻取守":
                {
                    Skill_YiGongQuShou_Action temp = new Skill_YiGongQuShou_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "以守取攻":
                {
                    Skill_YiShouQuGong_Action temp = new Skill_YiShouQuGong_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "窃取力量":
                {
                    Skill_QieQuLiLiang_Action temp = new Skill_QieQuLiLiang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "力量削弱":
                {
                    Skill_LiLiangXueRuo_Action temp = new Skill_LiLiangXueRuo_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "压制力场":
                {
                    Skill_YaZhiLiChang_Action temp = new Skill_YaZhiLiChang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "超级生命":
                {
                    Skill_ChaoJiShengMing_Action temp = new Skill_ChaoJiShengMing_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "超级力量":
                {
                    Skill_ChaoJiLiLiang_Action temp = new Skill_ChaoJiLiLiang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "抢先致伤":
                {
                    Skill_QiangXianZhiShang_Action temp = new Skill_QiangXianZhiShang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "战前护甲":
                {
                    Skill_ZhanQianHuJia_Action temp = new Skill_ZhanQianHuJia_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "提前下毒":
                {
                    Skill_TiQianXiaDu_Action temp = new Skill_TiQianXiaDu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "震撼登场":
                {
                    Skill_ZhenHanDengChang_Action temp = new Skill_ZhenHanDengChang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "飞舞":
                {
                    Skill_FeiWu_Action temp = new Skill_FeiWu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "狂力":
                {
                    Skill_KuangLi_Action temp = new Skill_KuangLi_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "战前圣盾":
                {
                    Skill_ZhanQianShengDun_Action temp = new Skill_ZhanQianShengDun_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "生命增强":
                {
                    Skill_ShengMingZengQiang_Action temp = new Skill_ShengMingZengQiang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "爆发能量":
                {
                    Skill_BaoFaNengLiang_Action temp = new Skill_BaoFaNengLiang_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "神圣祝福":
                {
                    Skill_ShenShengZhuFu_Action temp = new Skill_ShenShengZhuFu_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "攻击增加":
                {
                    Skill_GongJiZengJia_Action temp = new Skill_GongJiZengJia_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "追风":
                {
                    Skill_ZhuiFeng_Action temp = new Skill_ZhuiFeng_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "迅攻":
                {
                    Skill_XunGong_Action temp = new Skill_XunGong_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
            case "腾云":
                {
                    // This is the last case, and there is no default. Any name outside these
                    // labels, including every name that only Spell_EveryTime lists, ends the
                    // method with no effect.
                    Skill_TengYun_Action temp = new Skill_TengYun_Action();
                    temp.Action(tFight, tSkill, tMan);
                    break;
                }
        }
    }
}
