/*
 * Dispatches one skill of the attacking fighter, after its damage is dealt, to the handler class
 * whose name matches the skill's name exactly, forwarding the fight, skill, attacker, target and
 * damage record. A first switch handles names that apply to any damage type, and a second runs
 * only for tDam.Type 0. The two switches share no names, so at most one handler runs per call, and
 * unknown names fall through both with no effect. Handlers are created fresh on each call, and
 * nothing is kept between calls.
 */
using UnityEngine;

/// <summary>
/// 伤害之后法术列表
/// </summary>
public class Spell_AfterDam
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
            // These two cases run whatever tDam.Type holds, so they react to every kind of damage
            // the caller passes in.
            case "刺疗":
                Skill_CiLiao_Action CiLiao = new Skill_CiLiao_Action();
                CiLiao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "食毒术":
                Skill_ShiDuShu_Action ShiDuShu = new Skill_ShiDuShu_Action();
                ShiDuShu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                // After a match here, break leaves only the switch. The type check below still
                // runs and reads tDam.Type, so tDam must not be null.
                break;

        }
        // 直接攻击引起的反应
        if (tDam.Type == 0)
        {
            // Entered only when tDam.Type is 0. For example, 吸血 with Type 0 runs its handler,
            // while the same skill with any other Type matches nothing in either switch and does
            // nothing.
            switch (tSkill.Name)
            {
                // Every case in this switch calls its handler's Action method with the same five
                // arguments in the same order, so a new case can follow the same pattern.
                case "吸血":
                    Skill_XiXue_Action XiXue = new Skill_XiXue_Action();
                    XiXue.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "额外伤害":
                    Skill_EWaiShangHai_Action EWaiShangHai = new Skill_EWaiShangHai_Action();
                    EWaiShangHai.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "额外能量":
                    Skill_EWaiNengLiang_Action EWaiNengLiang = new Skill_EWaiNengLiang_Action();
                    EWaiNengLiang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "连击":
                    Skill_LianJi_Action LianJi = new Skill_LianJi_Action();
                    LianJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "能量亏损":
                    Skill_NengLiangKuiSun_Action NengLiangKuiSun = new Skill_NengLiangKuiSun_Action();
                    NengLiangKuiSun.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "弱化攻击":
                    Skill_RuoHuaGongJi_Action RuoHuaGongJi = new Skill_RuoHuaGongJi_Action();
                    RuoHuaGongJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                // 连击 and 传说连击 are separate names with separate handlers. Matching is on the whole
                // string, so neither case catches the other.
                case "传说连击":
                    Skill_ChuanShuoLianJi_Action ChuanShuoLianJi = new Skill_ChuanShuoLianJi_Action();
                    ChuanShuoLianJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "致伤攻击":
                    Skill_ZhiShangGongJi_Action ZhiShangGongJi = new Skill_ZhiShangGongJi_Action();
                    ZhiShangGongJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "毒咬":
                    Skill_DuYao_Action DuYao = new Skill_DuYao_Action();
                    DuYao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "剧毒咬":
                    Skill_JvDuYao_Action JvDuYao = new Skill_JvDuYao_Action();
                    JvDuYao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "远古吸血":
                    Skill_YuanGuXiXue_Action YuanGuXiXue = new Skill_YuanGuXiXue_Action();
                    YuanGuXiXue.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "小炸弹":
                    Skill_XiaoZhaDan_Action XiaoZhaDan = new Skill_XiaoZhaDan_Action();
                    XiaoZhaDan.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "暴击回血":
                    Skill_BaoJiHuiXue_Action BaoJiHuiXue = new Skill_BaoJiHuiXue_Action();
                    BaoJiHuiXue.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                // 毒攻击, 涂毒武器 and 涂毒 are three distinct names routed to three distinct handler
                // classes. Renaming a skill without updating its case here silently disables it,
                // because unmatched names are ignored.
                case "毒攻击":
                    Skill_DuGongJi_Action DuGongJi = new Skill_DuGongJi_Action();
                    DuGongJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "破甲攻击":
                    Skill_PoJiaGongJi_Action PoJiaGongJi = new Skill_PoJiaGongJi_Action();
                    PoJiaGongJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "涂毒武器":
                    Skill_TuDuWuQi_Action TuDuWuQi = new Skill_TuDuWuQi_Action();
                    TuDuWuQi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                // The handler, not this dispatcher, decides what the effect does. Nothing here
                // checks anything about Damer or BeDamer before the call.
                case "攻击之盾":
                    Skill_GongJiZhiDun_Action GongJiZhiDun = new Skill_GongJiZhiDun_Action();
                    GongJiZhiDun.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "冰之拳":
                    Skill_BingZhiQuan_Action BingZhiQuan = new Skill_BingZhiQuan_Action();
                    BingZhiQuan.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "怒气":
                    Skill_NuQi_Action NuQi = new Skill_NuQi_Action();
                    NuQi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "双枪速击":
                    Skill_ShuangQiangSuJi_Action ShuangQiangSuJi = new Skill_ShuangQiangSuJi_Action();
                    ShuangQiangSuJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "灼热之手":
                    Skill_ZhuoReZhiShou_Action ZhuoReZhiShou = new Skill_ZhuoReZhiShou_Action();
                    ZhuoReZhiShou.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "看破身影":
                    Skill_KanPoShenYing_Action KanPoShenYing = new Skill_KanPoShenYing_Action();
                    KanPoShenYing.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "光明圣击":
                    Skill_GuangMingShengJi_Action GuangMingShengJi = new Skill_GuangMingShengJi_Action();
                    GuangMingShengJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "涂毒":
                    Skill_TuDu_Action TuDu = new Skill_TuDu_Action();
                    TuDu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "汲血":
                    Skill_JiXue_Action JiXue = new Skill_JiXue_Action();
                    JiXue.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "屠龙":
                    Skill_TuLong_Action TuLong = new Skill_TuLong_Action();
                    TuLong.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "清幽封印":
                    Skill_QingYouFengYin_Action QingYouFengYin = new Skill_QingYouFengYin_Action();
                    QingYouFengYin.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    // A duplicate case label would not compile, so each name can map to only one
                    // handler in this switch.
                    break;
            }
        }
    }
}
