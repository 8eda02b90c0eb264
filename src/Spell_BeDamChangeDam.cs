/*
 * Lets one skill of the fighter being hit change an incoming hit. The handler matching the skill's
 * exact name is run, and its integer result is returned to the caller, or 0 when no case matches.
 * A first switch covers names that act on any damage type, and a second runs only when tDam.Type
 * is 0. The switches share no names, so res is assigned at most once per call. Handlers are
 * created fresh on each call.
 */
using UnityEngine;

/// <summary>
/// 伤害改变伤害效果
/// </summary>
public class Spell_BeDamChangeDam
{
    /// <summary>
    /// 行动
    /// </summary>
    /// <param name="Damer">攻击小伙伴</param>
    /// <param name="BeDamer">受击小伙伴</param>
    /// <param name="tDam">当前伤害数据</param>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // This default is returned for a name that matches no case, or for a name in the second
        // switch when tDam.Type is not 0.
        int res = 0;

        switch (tSkill.Name)
        {
            case "岩石身躯":
                Skill_YanShiShenQu_Action YanShiShenQu = new Skill_YanShiShenQu_Action();
                res = YanShiShenQu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "沙幻影":
                Skill_ShaHuanYing_Action ShaHuanYing = new Skill_ShaHuanYing_Action();
                res = ShaHuanYing.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "石头身躯":
                Skill_ShiTouShenQu_Action ShiTouShenQu = new Skill_ShiTouShenQu_Action();
                res = ShiTouShenQu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            // 绝地求生 and 万法莫侵 call Action_BeDamChangeDam rather than Action, so their handler
            // classes must keep that entry point under this name.
            case "绝地求生":
                Skill_JueDiQiuSheng_Action JueDiQiuSheng = new Skill_JueDiQiuSheng_Action();
                res = JueDiQiuSheng.Action_BeDamChangeDam(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "万法莫侵":
                Skill_WanFaMoQin_Action WanFaMoQin = new Skill_WanFaMoQin_Action();
                res = WanFaMoQin.Action_BeDamChangeDam(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            // 抗毒 and 远古抗体 sit in the first switch, so they can change the result for damage of any
            // type, not only type 0.
            case "抗毒":
                Skill_KangDu_Action KangDu = new Skill_KangDu_Action();
                res = KangDu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "远古抗体":
                Skill_YuanGuKangTi_Action YuanGuKangTi = new Skill_YuanGuKangTi_Action();
                res = YuanGuKangTi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
        }

        // tDam.Type is read even after the first switch has set res, so tDam must be non-null. For
        // example, 格挡 with Type 1 skips this block and the method returns 0, while with Type 0 it
        // returns whatever GeDang computes.
        if (tDam.Type == 0)
        {
            switch (tSkill.Name)
            {
                case "格挡":
                    Skill_GeDang_Action GeDang = new Skill_GeDang_Action();
                    res = GeDang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "强力格挡":
                    Skill_QiangLiGeDang_Action QiangLiGeDang = new Skill_QiangLiGeDang_Action();
                    res = QiangLiGeDang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "完美反射":
                    Skill_WanMeiFanShe_Action WanMeiFanShe = new Skill_WanMeiFanShe_Action();
                    res = WanMeiFanShe.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "痛苦感受":
                    Skill_TongKuGanShou_Action TongKuGanShou = new Skill_TongKuGanShou_Action();
                    res = TongKuGanShou.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "嘴盾":
                    Skill_ZuiDun_Action ZuiDun = new Skill_ZuiDun_Action();
                    res = ZuiDun.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                // 攻与防 here and 怒意 below call Action_BeDam rather than Action, so those two calls
                // must track that method name on their handler classes.
                case "攻与防":
                    Skill_GongYuFang_Action GongYuFang = new Skill_GongYuFang_Action();
                    res = GongYuFang.Action_BeDam(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "生命格挡":
                    Skill_ShengMingGeDang_Action ShengMingGeDang = new Skill_ShengMingGeDang_Action();
                    res = ShengMingGeDang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "强壮抗压":
                    Skill_QiangZhuangKangYa_Action QiangZhuangKangYa = new Skill_QiangZhuangKangYa_Action();
                    res = QiangZhuangKangYa.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "抵抗攻击":
                    Skill_DiKangGongJi_Action DiKangGongJi = new Skill_DiKangGongJi_Action();
                    res = DiKangGongJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "防暴":
                    Skill_FangBao_Action FangBao = new Skill_FangBao_Action();
                    res = FangBao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "怒意":
                    Skill_NuYi_Action NuYi = new Skill_NuYi_Action();
                    res = NuYi.Action_BeDam(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "抗攻":
                    Skill_KangGong_Action KangGong = new Skill_KangGong_Action();
                    res = KangGong.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "抗暴":
                    Skill_KangBao_Action KangBao = new Skill_KangBao_Action();
                    res = KangBao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
            }
        }


        // Only the last assigned value reaches the caller. Since no name appears in both switches,
        // that value is the single handler's result or 0.
        return res;
    }

}
