/*
 * Builds the fixed tables a fight reads from: the pools of skills offered for learning, the base
 * stats, prices and starting skills of each character slot, the groups of character ids tied to
 * each box seller, and one combined list of buyable equipment. The two tiered skill pools unlock
 * extra blocks as a level value rises, and a later pass strips entries by name from both, so that
 * pass needs both pools built first. The character table writes defaults to every slot and then
 * overrides single slots, so the last write to a slot wins. The equipment step relies on the
 * per-star lists that the method it calls first fills.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class C_Fight : MonoBehaviour
{
    //列表 把所有技能放到列表里 之后抽技能时在列表里随机抽出来
    //初始化学习所有技能
    private void FirstSet_AllLearnSkill()
    {
        // This level decides which skill tiers are unlocked for the pool built below; it is
        // derived the same way in FirstSet_AllLearnSkill_E so both pools unlock together.
        int levelNeiBuXunLian = 0;
        // Worlds 1 and 2 force level 10, which passes every tier check including the final one.
        // Any other world uses tMap_Select as it stands, so a value of 0 or less leaves only the
        // base block.
        if ((whichWorld == 1) || (whichWorld == 2))
        {

            levelNeiBuXunLian = 10;
        }
        else
        {

            levelNeiBuXunLian = tMap_Select;
        }

        // A new list is made on each call, so earlier contents and their skill instances are
        // dropped. Every Add below builds a fresh instance, so this pool shares no skill objects
        // with the other pools built here.
        allLearnSkill = new List<BaseSkill>();
        // The base block of 22 skills is always present, whatever the level.
        allLearnSkill.Add(new Skill_ShengMingTiSheng());
        allLearnSkill.Add(new Skill_GongJiTiSheng());
        allLearnSkill.Add(new Skill_GongSuTiSheng());
        allLearnSkill.Add(new Skill_HuiXue());
        allLearnSkill.Add(new Skill_BaoJiTiSheng());
        allLearnSkill.Add(new Skill_XiXue());
        allLearnSkill.Add(new Skill_ShanBiTiSheng());
        allLearnSkill.Add(new Skill_EWaiShangHai());
        allLearnSkill.Add(new Skill_EWaiNengLiang());
        allLearnSkill.Add(new Skill_ShouJiNengLiang());
        allLearnSkill.Add(new Skill_ShouShangHuiXue());
        allLearnSkill.Add(new Skill_FanShang());
        allLearnSkill.Add(new Skill_LianJi());
        allLearnSkill.Add(new Skill_ZengShang());
        allLearnSkill.Add(new Skill_DaXingShangHai());
        allLearnSkill.Add(new Skill_GeDang());
        allLearnSkill.Add(new Skill_JiNu());
        allLearnSkill.Add(new Skill_LiLiangXueRuo());
        allLearnSkill.Add(new Skill_ZiDongGongJi());
        allLearnSkill.Add(new Skill_GongYuFang());
        allLearnSkill.Add(new Skill_ManRe());
        allLearnSkill.Add(new Skill_ShengMingChengZhang());
         // Each tier check is a separate >= test, so tiers add up. For example, with tMap_Select =
         // 3 outside worlds 1 and 2, the base 22 plus tiers 1, 2 and 3 (8 + 8 + 9) give 47 skills.
         if (levelNeiBuXunLian >= 1)
        {
            allLearnSkill.Add(new Skill_ZhanDouJiQiao());
            allLearnSkill.Add(new Skill_KangFen());
            allLearnSkill.Add(new Skill_DuanZanLiLiang());
            allLearnSkill.Add(new Skill_TiQianNengLiang());
            allLearnSkill.Add(new Skill_XianFaZhiRen());
            allLearnSkill.Add(new Skill_YanChiBuJi());
            allLearnSkill.Add(new Skill_XuLi());
            allLearnSkill.Add(new Skill_ShouShangQuanYu());
        }
        if (levelNeiBuXunLian >= 2)
        {
            allLearnSkill.Add(new Skill_RuoHuaGongJi());
            allLearnSkill.Add(new Skill_GanYingZhiJi());
            allLearnSkill.Add(new Skill_YiGongQuShou());
            allLearnSkill.Add(new Skill_YiShouQuGong());
            allLearnSkill.Add(new Skill_ShengMingXiQu());
            allLearnSkill.Add(new Skill_BaoShang());
            allLearnSkill.Add(new Skill_ZiRanQuanYu());
            allLearnSkill.Add(new Skill_ZiDongFeiDan());
        }
        if (levelNeiBuXunLian >= 3)
        {
            allLearnSkill.Add(new Skill_FanJi());
            allLearnSkill.Add(new Skill_ShengMingChongPei());
            allLearnSkill.Add(new Skill_ShengMingWanQiang());
            allLearnSkill.Add(new Skill_CiLiao());
            allLearnSkill.Add(new Skill_LuMangGongJi());
            allLearnSkill.Add(new Skill_BaiRenZhan());
            allLearnSkill.Add(new Skill_QiXiGanShou());
            allLearnSkill.Add(new Skill_BaoJiHuiXue());
            allLearnSkill.Add(new Skill_JinGongXunLian());
        }
        if (levelNeiBuXunLian >= 4)
        {
            allLearnSkill.Add(new Skill_ShengMingDaZhao());
            allLearnSkill.Add(new Skill_NengLiangDaZhao());
            allLearnSkill.Add(new Skill_NengLiangKuiSun());
            allLearnSkill.Add(new Skill_JingJue());
            allLearnSkill.Add(new Skill_BeiBaoHuiXue());
            allLearnSkill.Add(new Skill_FeiWu());
            allLearnSkill.Add(new Skill_FanZhen());
            allLearnSkill.Add(new Skill_FuChouFanJi());
        }
        if (levelNeiBuXunLian >= 5)
        {
            allLearnSkill.Add(new Skill_QieQuLiLiang());
            allLearnSkill.Add(new Skill_KuangRe());
            allLearnSkill.Add(new Skill_YouShiNianYa());
            allLearnSkill.Add(new Skill_LieShiFanKang());
            allLearnSkill.Add(new Skill_ShengMingGeDang());
            allLearnSkill.Add(new Skill_ZhanQianShengDun());
            allLearnSkill.Add(new Skill_GuangZhiDun());
            allLearnSkill.Add(new Skill_GongJiZhiDun());
            allLearnSkill.Add(new Skill_QiangZhuangKangYa());
            allLearnSkill.Add(new Skill_SuiJiChengZhang());
        }
        if (levelNeiBuXunLian >= 6)
        {
            allLearnSkill.Add(new Skill_ZiDongJiGuang());
            allLearnSkill.Add(new Skill_ZhiShangGongJi());
            allLearnSkill.Add(new Skill_QiangXianZhiShang());
            allLearnSkill.Add(new Skill_ChiXuZhiShang());
            allLearnSkill.Add(new Skill_BaoFaNengLiang());
            allLearnSkill.Add(new Skill_YingJiZhiLiao());
            allLearnSkill.Add(new Skill_ShengMingYiJi());
            allLearnSkill.Add(new Skill_KuangBaoChengZhang());
        }
        if (levelNeiBuXunLian >= 7)
        {
            allLearnSkill.Add(new Skill_LingDong());
            allLearnSkill.Add(new Skill_ReShou());
            allLearnSkill.Add(new Skill_DiKangGongJi());
            allLearnSkill.Add(new Skill_NianXingDuJi());
            allLearnSkill.Add(new Skill_JianYiZhiQu());
            allLearnSkill.Add(new Skill_ShanBiChengZhang());
            allLearnSkill.Add(new Skill_BaoJiChengZhang());
        }
        // Tier 8 is the largest block, adding 18 skills at once.
        if (levelNeiBuXunLian >= 8)
        {
            allLearnSkill.Add(new Skill_ZhanQianHuJia());
            
            allLearnSkill.Add(new Skill_XiuBuJiang());
            allLearnSkill.Add(new Skill_DingShiXiuBu());
            allLearnSkill.Add(new Skill_TiQianXiaDu());
            allLearnSkill.Add(new Skill_PiFuTuDu());
            allLearnSkill.Add(new Skill_DuGongJi());
            allLearnSkill.Add(new Skill_ChiXuXiaDu());
            allLearnSkill.Add(new Skill_PoJiaGongJi());
            allLearnSkill.Add(new Skill_ShiDuShu());
            allLearnSkill.Add(new Skill_ZhiLiaoJiaCheng());
            allLearnSkill.Add(new Skill_YaoDu());
            allLearnSkill.Add(new Skill_JiaSuZhiYao());
            allLearnSkill.Add(new Skill_GongJiZhiYao());

            allLearnSkill.Add(new Skill_KuangLi());
            allLearnSkill.Add(new Skill_JueDiQiuSheng());
            allLearnSkill.Add(new Skill_TuDuWuQi());
            allLearnSkill.Add(new Skill_YingJiHuDun());
            allLearnSkill.Add(new Skill_ZhongShangLiuXue());
        }
        // No check tests for level 9, so a level of 9 yields the same pool as level 8. Only 10 or
        // above adds these last three, giving the full pool of 101 skills.
        if (levelNeiBuXunLian >= 10)
        {
            allLearnSkill.Add(new Skill_ShengMingZengQiang());
            allLearnSkill.Add(new Skill_WanNengJieYao());
            allLearnSkill.Add(new Skill_HuiGuangFanZhao());
        }
    }
    //初始化学习所有技能    属性减少的技能
    private void FirstSet_AllLearnSkill_E()
    {
        // Same level rule as in FirstSet_AllLearnSkill: worlds 1 and 2 force 10, and other worlds
        // use tMap_Select directly.
        int levelNeiBuXunLian = 0;
        if ((whichWorld == 1) || (whichWorld == 2))
        {

            levelNeiBuXunLian = 10;
        }
        else
        {

            levelNeiBuXunLian = tMap_Select;
        }

        // This pool follows the same tiers as allLearnSkill but leaves out
        // Skill_ShengMingChengZhang, Skill_SuiJiChengZhang, Skill_KuangBaoChengZhang,
        // Skill_ShanBiChengZhang and Skill_BaoJiChengZhang. At full level it therefore holds 96
        // skills rather than 101.
        allLearnSkill_E = new List<BaseSkill>();
        // Base block of 21 skills, one fewer than the other pool because Skill_ShengMingChengZhang
        // is absent.
        allLearnSkill_E.Add(new Skill_ShengMingTiSheng());
        allLearnSkill_E.Add(new Skill_GongJiTiSheng());
        allLearnSkill_E.Add(new Skill_GongSuTiSheng());
        allLearnSkill_E.Add(new Skill_HuiXue());
        allLearnSkill_E.Add(new Skill_BaoJiTiSheng());
        allLearnSkill_E.Add(new Skill_XiXue());
        allLearnSkill_E.Add(new Skill_ShanBiTiSheng());
        allLearnSkill_E.Add(new Skill_EWaiShangHai());
        allLearnSkill_E.Add(new Skill_EWaiNengLiang());
        allLearnSkill_E.Add(new Skill_ShouJiNengLiang());
        allLearnSkill_E.Add(new Skill_ShouShangHuiXue());
        allLearnSkill_E.Add(new Skill_FanShang());
        allLearnSkill_E.Add(new Skill_LianJi());
        allLearnSkill_E.Add(new Skill_ZengShang());
        allLearnSkill_E.Add(new Skill_DaXingShangHai());
        allLearnSkill_E.Add(new Skill_GeDang());
        allLearnSkill_E.Add(new Skill_JiNu());
        allLearnSkill_E.Add(new Skill_LiLiangXueRuo());
        allLearnSkill_E.Add(new Skill_ZiDongGongJi());
        allLearnSkill_E.Add(new Skill_GongYuFang());
        allLearnSkill_E.Add(new Skill_ManRe());
        if (levelNeiBuXunLian >= 1)
        {
            allLearnSkill_E.Add(new Skill_ZhanDouJiQiao());
            allLearnSkill_E.Add(new Skill_KangFen());
            allLearnSkill_E.Add(new Skill_DuanZanLiLiang());
            allLearnSkill_E.Add(new Skill_TiQianNengLiang());
            allLearnSkill_E.Add(new Skill_XianFaZhiRen());
            allLearnSkill_E.Add(new Skill_YanChiBuJi());
            allLearnSkill_E.Add(new Skill_XuLi());
            allLearnSkill_E.Add(new Skill_ShouShangQuanYu());
        }
        if (levelNeiBuXunLian >= 2)
        {
            allLearnSkill_E.Add(new Skill_RuoHuaGongJi());
            allLearnSkill_E.Add(new Skill_GanYingZhiJi());
            allLearnSkill_E.Add(new Skill_YiGongQuShou());
            allLearnSkill_E.Add(new Skill_YiShouQuGong());
            allLearnSkill_E.Add(new Skill_ShengMingXiQu());
            allLearnSkill_E.Add(new Skill_BaoShang());
            allLearnSkill_E.Add(new Skill_ZiRanQuanYu());
            allLearnSkill_E.Add(new Skill_ZiDongFeiDan());
        }
        if (levelNeiBuXunLian >= 3)
        {
            // Within this tier the order differs from allLearnSkill, with Skill_FanJi listed third
            // instead of first. Equal indexes in the two pools need not hold the same skill.
            allLearnSkill_E.Add(new Skill_ShengMingChongPei());
            allLearnSkill_E.Add(new Skill_ShengMingWanQiang());
            allLearnSkill_E.Add(new Skill_FanJi());
            allLearnSkill_E.Add(new Skill_CiLiao());
            allLearnSkill_E.Add(new Skill_LuMangGongJi());
            allLearnSkill_E.Add(new Skill_BaiRenZhan());
            allLearnSkill_E.Add(new Skill_QiXiGanShou());
            allLearnSkill_E.Add(new Skill_BaoJiHuiXue());
            allLearnSkill_E.Add(new Skill_JinGongXunLian());
        }
        if (levelNeiBuXunLian >= 4)
        {
            allLearnSkill_E.Add(new Skill_ShengMingDaZhao());
            allLearnSkill_E.Add(new Skill_NengLiangDaZhao());
            allLearnSkill_E.Add(new Skill_NengLiangKuiSun());
            allLearnSkill_E.Add(new Skill_JingJue());
            allLearnSkill_E.Add(new Skill_BeiBaoHuiXue());
            allLearnSkill_E.Add(new Skill_FeiWu());
            allLearnSkill_E.Add(new Skill_FanZhen());
            allLearnSkill_E.Add(new Skill_FuChouFanJi());
        }
        if (levelNeiBuXunLian >= 5)
        {
            // Nine skills here against ten in the other pool, since Skill_SuiJiChengZhang is
            // absent.
            allLearnSkill_E.Add(new Skill_QieQuLiLiang());
            allLearnSkill_E.Add(new Skill_KuangRe());
            allLearnSkill_E.Add(new Skill_YouShiNianYa());
            allLearnSkill_E.Add(new Skill_LieShiFanKang());
            allLearnSkill_E.Add(new Skill_ShengMingGeDang());
            allLearnSkill_E.Add(new Skill_ZhanQianShengDun());
            allLearnSkill_E.Add(new Skill_GuangZhiDun());
            allLearnSkill_E.Add(new Skill_GongJiZhiDun());
            allLearnSkill_E.Add(new Skill_QiangZhuangKangYa());
        }
        if (levelNeiBuXunLian >= 6)
        {
            // Seven skills here, since Skill_KuangBaoChengZhang is absent.
            allLearnSkill_E.Add(new Skill_ZiDongJiGuang());
            allLearnSkill_E.Add(new Skill_ZhiShangGongJi());
            allLearnSkill_E.Add(new Skill_QiangXianZhiShang());
            allLearnSkill_E.Add(new Skill_ChiXuZhiShang());
            allLearnSkill_E.Add(new Skill_BaoFaNengLiang());
            allLearnSkill_E.Add(new Skill_YingJiZhiLiao());
            allLearnSkill_E.Add(new Skill_ShengMingYiJi());
        }
        if (levelNeiBuXunLian >= 7)
        {
            // Five skills here, since Skill_ShanBiChengZhang and Skill_BaoJiChengZhang are absent.
            allLearnSkill_E.Add(new Skill_LingDong());
            allLearnSkill_E.Add(new Skill_ReShou());
            allLearnSkill_E.Add(new Skill_DiKangGongJi());
            allLearnSkill_E.Add(new Skill_NianXingDuJi());
            allLearnSkill_E.Add(new Skill_JianYiZhiQu()); 
        }
        if (levelNeiBuXunLian >= 8)
        {
            allLearnSkill_E.Add(new Skill_ZhanQianHuJia());
            allLearnSkill_E.Add(new Skill_XiuBuJiang());
            allLearnSkill_E.Add(new Skill_DingShiXiuBu());
            allLearnSkill_E.Add(new Skill_TiQianXiaDu());
            allLearnSkill_E.Add(new Skill_PiFuTuDu());
            allLearnSkill_E.Add(new Skill_DuGongJi());
            allLearnSkill_E.Add(new Skill_ChiXuXiaDu());
            allLearnSkill_E.Add(new Skill_PoJiaGongJi());
            allLearnSkill_E.Add(new Skill_ShiDuShu());
            allLearnSkill_E.Add(new Skill_ZhiLiaoJiaCheng());
            allLearnSkill_E.Add(new Skill_YaoDu());
            allLearnSkill_E.Add(new Skill_JiaSuZhiYao());
            allLearnSkill_E.Add(new Skill_GongJiZhiYao());

            allLearnSkill_E.Add(new Skill_KuangLi());
            allLearnSkill_E.Add(new Skill_JueDiQiuSheng());
            allLearnSkill_E.Add(new Skill_TuDuWuQi());
            allLearnSkill_E.Add(new Skill_YingJiHuDun());
            allLearnSkill_E.Add(new Skill_ZhongShangLiuXue());
        }
        // As in the other pool, there is no level-9 tier, so only level 10 or above adds these
        // three.
        if (levelNeiBuXunLian >= 10)
        {
            allLearnSkill_E.Add(new Skill_ShengMingZengQiang());
            allLearnSkill_E.Add(new Skill_WanNengJieYao());
            allLearnSkill_E.Add(new Skill_HuiGuangFanZhao());
        }
    }
    //初始化学习所有技能    传说技能
    private void FirstSet_AllLearnSkill_Legend()
    {
        // The legend pool has no level gating. It holds the same 20 skills on every call and is
        // rebuilt from new instances each time.
        allLearnSkill_Legend = new List<BaseSkill>();
        allLearnSkill_Legend.Add(new Skill_WanMeiFanShe());
        allLearnSkill_Legend.Add(new Skill_TongKuGanShou());
        allLearnSkill_Legend.Add(new Skill_DaFuZengQiang());
        allLearnSkill_Legend.Add(new Skill_QiangLiGeDang());
        allLearnSkill_Legend.Add(new Skill_ChiLieDaZhao());
        allLearnSkill_Legend.Add(new Skill_ChuanShuoLianJi());
        allLearnSkill_Legend.Add(new Skill_ShengMingBoLi());
        allLearnSkill_Legend.Add(new Skill_NianYeShenQu());
        allLearnSkill_Legend.Add(new Skill_ChaoJiShengMing());
        allLearnSkill_Legend.Add(new Skill_ChaoJiLiLiang());
        allLearnSkill_Legend.Add(new Skill_YuanGuXiXue());
        allLearnSkill_Legend.Add(new Skill_ShengMingLiLiang());
        allLearnSkill_Legend.Add(new Skill_SiWangSheXian());
        allLearnSkill_Legend.Add(new Skill_WanFaMoQin());
        allLearnSkill_Legend.Add(new Skill_ZhuoReZhiShou());
        allLearnSkill_Legend.Add(new Skill_KanPoShenYing());
        allLearnSkill_Legend.Add(new Skill_YiJiBiSha());
        allLearnSkill_Legend.Add(new Skill_GuangMingShengJi());
 allLearnSkill_Legend.Add(new Skill_ChaoMoFaPao());
 allLearnSkill_Legend.Add(new Skill_FanJiChengJie());

    }
    //初始化学习所有技能 --> 删除那些燃烧火麒麟 做不到的技能
    private void FirstSet_AllLearnSkill_deleteChengZhangSkill()
    {
        // Walks allLearnSkill forward and removes every entry whose Name equals one of the six
        // strings below; entries with any other Name pass through, because the switch has no
        // default. Both pools must already be built by the two FirstSet_AllLearnSkill methods
        // before this runs.
        for (int i = 0; i < allLearnSkill.Count; i++)
        {
            switch (allLearnSkill[i].Name)
            {
                case "生命成长":
                    allLearnSkill.RemoveAt(i);
                    // RemoveAt shifts the next entry down into slot i. Stepping i back makes the
                    // loop recheck that slot, so two matching entries in a row are both removed
                    // instead of the second being skipped.
                    i--;
                    break; 
                case "随机成长":
                    allLearnSkill.RemoveAt(i);
                    i--;
                    break;
                case "狂暴成长":
                    allLearnSkill.RemoveAt(i);
                    i--;
                    break;
                case "闪避成长":
                    allLearnSkill.RemoveAt(i);
                    i--;
                    break;
                case "暴击成长":
                    allLearnSkill.RemoveAt(i);
                    i--;
                    break;

                    case "先发制人":
                    allLearnSkill.RemoveAt(i);
                    i--;
                    break;
            }
        }
        // The second pool gets a narrower pass: only entries named "先发制人" are removed. The
        // five-name cut above does not apply here.
        for (int i = 0; i < allLearnSkill_E.Count; i++)
        {

            switch (allLearnSkill_E[i].Name)
            {
                 

                case "先发制人":
                    allLearnSkill_E.RemoveAt(i);
                    i--;
                    break;
            }
        }
    }

    //初始化
    private void FirstSet_AllMan()
    {
        // Covers slots 0 to 246, so each of these arrays must hold at least 247 entries. Every
        // slot starts at HpMax 900, Power 9, AttCD 100, Crt 0, Evd 0 and price 1000 before the
        // overrides below.
        for (int i = 0; i < 247; i++)
        {
            Man_HpMax[i] = 900;
            Man_Power[i] = 9;
            Man_AttCD[i] = 100;
            Man_Crt[i] = 0;
            Man_Evd[i] = 0;

            BuyMan_Price[i] = 1000;
        }
        //按组隐藏
        for (int i = 197; i < 247; i++)
        {
            // Slots 197 to 246 are raised to HpMax 1000 and price 6000. This loop runs after the
            // defaults and before the single-slot overrides, so those overrides can still change
            // these values.
            Man_HpMax[i] = 1000;

            BuyMan_Price[i] = 6000;
        }
        //第一组
        Man_HpMax[0] = 920;        Man_AttCD[0] = 98;//火麒麟
        // From here on, single slots are overridden. Any field not written keeps its default. For
        // example, slot 1 ends with HpMax 910, Power 9, AttCD 99, Crt 0 and price 1000.
        Man_HpMax[1] = 910;        Man_AttCD[1] = 99;//斗破
        Man_HpMax[3] = 890;        Man_AttCD[3] = 102;//魔兽

        // Man_Skill_0 is assigned only for some slots in this method. Slots not named keep
        // whatever the array already held.
        Man_Skill_0[4] = new Skill_ZiRanHuiFu();//武魂殿

        Man_Skill_0[6] = new Skill_ZhenCi();//昭阳学府

        Man_Skill_0[8] = new Skill_ZuiDun();//星云帝国

        Man_HpMax[10] = 1200; Man_AttCD[10] = 90;//诸天

        Man_HpMax[12] = 850; Man_Skill_0[12] = new Skill_DuYao();//我是大主宰
        Man_Power[13] = 8; Man_AttCD[13] = 95; Man_Skill_0[13] = new Skill_ChaoXing();//完美世界

        Man_HpMax[71] = 870; Man_Skill_0[71] = new Skill_XiaoZhaDan();//校花

        // Slot 84 is weakened on three stats at once: HpMax 800, Power 7 and a longer AttCD of
        // 120.
        Man_HpMax[84] = 800; Man_Power[84] = 7; Man_AttCD[84] = 120;//东海小金鲤
        Man_Crt[85] = 4;
        Man_Crt[86] = 4;
        Man_Crt[87] = 4;
        Man_Crt[88] = 4;
        // Slots 89 to 92 get identical stats and each gets its own new Skill_ShiTouShenQu
        // instance, so they share no skill object.
        Man_HpMax[89] = 950; Man_AttCD[89] = 95; Man_Skill_0[89] = new Skill_ShiTouShenQu();//石神
        Man_HpMax[90] = 950; Man_AttCD[90] = 95; Man_Skill_0[90] = new Skill_ShiTouShenQu();//闻仲
        Man_HpMax[91] = 950; Man_AttCD[91] = 95; Man_Skill_0[91] = new Skill_ShiTouShenQu();//黑皇帝
        Man_HpMax[92] = 950; Man_AttCD[92] = 95; Man_Skill_0[92] = new Skill_ShiTouShenQu();//红皇帝

        // Slot 197 replaces the group HpMax of 1000 with 1150 but keeps the group price of 6000,
        // since the price is not rewritten.
        Man_HpMax[197] = 1150; Man_Power[197] = 8; Man_AttCD[197] = 90; Man_Skill_0[197] = new Skill_DuDianXin();//海贼王 
        
        Man_Skill_0[198] = new Skill_ZiRanQuanYu();
         
        Man_Skill_0[199] = new Skill_YuNiShenQu();//女帝
         
        Man_Skill_0[200] = new Skill_JvDuYao();//聚灵神女
         
        // Writing 900 here undoes the group raise to 1000 for slot 201, so it ends at the default
        // HpMax while keeping the 6000 price.
        Man_HpMax[201] = 900; Man_AttCD[201] = 110; Man_Evd[201] = 10;//蜘蛛侠 
         
        Man_Skill_0[202] = new Skill_QieQuLiLiang();//逆鳞

        // Slot 203 ends with HpMax 930, Power 10, AttCD 105 and Crt 3. Its Evd stays 0 and its
        // price stays 6000.
        Man_HpMax[203] = 930; Man_Power[203] = 10; Man_AttCD[203] = 105; Man_Crt[203] = 3;//进击的巨人 
        Man_AttCD[204] = 110; Man_Evd[204] = 5;//一拳超人 
        Man_Power[205] = 10; Man_AttCD[205] = 95; Man_Crt[205] = 10;//鬼灭之刃  

        Man_HpMax[206] = 900; Man_AttCD[206] = 105; Man_Skill_0[206] = new Skill_XiXue();//不死药师 

   
        Man_Skill_0[207] = new Skill_GuangZhiDun();//欢愉妖精

      
        Man_Power[208] = 10; Man_AttCD[208] = 95; Man_Skill_0[208] = new Skill_BingZhiQuan();//冰菓

 
        Man_HpMax[209] = 1100; Man_AttCD[209] = 95; Man_Skill_0[209] = new Skill_ZhongJi();//虚拟主播
 
        Man_HpMax[210] = 1100; Man_Skill_0[210] = new Skill_ZiDongJiGuang();//神之嗣 

        Man_HpMax[211] = 950; Man_Power[211] = 8; Man_Skill_0[211] = new Skill_ShuangQiangSuJi();//疯狂星期四

        Man_HpMax[212] = 1050; Man_Power[212] = 16; Man_AttCD[212] = 85; Man_Crt[219] = 5; //拆家！
        Man_Skill_0[219] = new Skill_NuQi();
        
 
        Man_HpMax[220] = 1300; Man_AttCD[220] = 85; Man_Skill_0[220] = new Skill_YanShiShenQu();//饮食男女

        Man_Skill_0[221] = new Skill_GongYuFang();//零崎双识 

        Man_HpMax[222] = 900;  Man_AttCD[222] = 115;//电锯人
  
        Man_HpMax[224] = 1050; Man_Power[224] = 10; Man_AttCD[224] = 105;//电锯人激昂模式

        // Slot 227 is the only slot in this method that is also given a Man_Skill_1 value.
        Man_Skill_0[227] = new Skill_KenYao();//啃药
        Man_Skill_1[227] = new Skill_DuYao();//正常
    
        Man_HpMax[231] = 950; Man_Skill_0[231] = new Skill_ShaHuanYing();

        Man_AttCD[241] = 95; Man_Skill_0[241] = new Skill_DuoTouGongJi();//多头蛇 

    }

    //用于BOX Buy_Boss 箱子卖家
    void FirstSet_BuyBoss_needMan()
    {
        // The list is cleared first, so calling this again rebuilds the table instead of appending
        // a second copy.
        BuyBoss_needMan.Clear();
        // The position in the list is the group number: group 0 holds ids 0 to 3. The 50 groups
        // cover ids 0 to 196 with no gaps. Ids 197 to 246, the 6000-priced slots above, appear in
        // no group.
        BuyBoss_needMan.Add(new int[]{0,1,2,3});
        BuyBoss_needMan.Add(new int[]{4,5,6,7});
        BuyBoss_needMan.Add(new int[]{8,9,10,11});
        BuyBoss_needMan.Add(new int[]{12,13,14,15});
        BuyBoss_needMan.Add(new int[]{16,17,18,19});
        BuyBoss_needMan.Add(new int[]{20,21,22,23});
        // Group 6 has only two members, so every later group starts two ids earlier than a plain
        // 4k pattern. For example, group 7 starts at 26 rather than 28.
        BuyBoss_needMan.Add(new int[]{24,25});
        BuyBoss_needMan.Add(new int[]{26,27,28,29});
        BuyBoss_needMan.Add(new int[]{30,31,32,33});
        // Group 9 has three members. After it, group 10 starts at 37, and the remaining groups
        // each hold four ids up to 196.
        BuyBoss_needMan.Add(new int[]{34,35,36});
        BuyBoss_needMan.Add(new int[]{37,38,39,40});
        BuyBoss_needMan.Add(new int[]{41,42,43,44});
        BuyBoss_needMan.Add(new int[]{45,46,47,48});
        BuyBoss_needMan.Add(new int[]{49,50,51,52});
        BuyBoss_needMan.Add(new int[]{53,54,55,56});
        BuyBoss_needMan.Add(new int[]{57,58,59,60});
        BuyBoss_needMan.Add(new int[]{61,62,63,64});
        BuyBoss_needMan.Add(new int[]{65,66,67,68});
        BuyBoss_needMan.Add(new int[]{69,70,71,72});
        BuyBoss_needMan.Add(new int[]{73,74,75,76});
        BuyBoss_needMan.Add(new int[]{77,78,79,80});
        BuyBoss_needMan.Add(new int[]{81,82,83,84});
        BuyBoss_needMan.Add(new int[]{85,86,87,88});
        BuyBoss_needMan.Add(new int[]{89,90,91,92});
        BuyBoss_needMan.Add(new int[]{93,94,95,96});
        BuyBoss_needMan.Add(new int[]{97,98,99,100});
        BuyBoss_needMan.Add(new int[]{101,102,103,104});
        BuyBoss_needMan.Add(new int[]{105,106,107,108});
        BuyBoss_needMan.Add(new int[]{109,110,111,112});
        BuyBoss_needMan.Add(new int[]{113,114,115,116});
        BuyBoss_needMan.Add(new int[]{117,118,119,120});
        BuyBoss_needMan.Add(new int[]{121,122,123,124});
        BuyBoss_needMan.Add(new int[]{125,126,127,128});
        BuyBoss_needMan.Add(new int[]{129,130,131,132});
        BuyBoss_needMan.Add(new int[]{133,134,135,136});
        BuyBoss_needMan.Add(new int[]{137,138,139,140});
        BuyBoss_needMan.Add(new int[]{141,142,143,144});
        BuyBoss_needMan.Add(new int[]{145,146,147,148});
        BuyBoss_needMan.Add(new int[]{149,150,151,152});
        BuyBoss_needMan.Add(new int[]{153,154,155,156});
        BuyBoss_needMan.Add(new int[]{157,158,159,160});
        BuyBoss_needMan.Add(new int[]{161,162,163,164});
        BuyBoss_needMan.Add(new int[]{165,166,167,168});
        BuyBoss_needMan.Add(new int[]{169,170,171,172});
        BuyBoss_needMan.Add(new int[]{173,174,175,176});
        BuyBoss_needMan.Add(new int[]{177,178,179,180});
        BuyBoss_needMan.Add(new int[]{181,182,183,184});
        BuyBoss_needMan.Add(new int[]{185,186,187,188});
        BuyBoss_needMan.Add(new int[]{189,190,191,192});
        BuyBoss_needMan.Add(new int[]{193,194,195,196});
    }
 
    void FirstSet_Equip_canBuy_All()
    {
        // This call must fill the six per-star lists before they are copied. Empty lists would
        // simply add nothing.
        FirstSet_Equip_canBuy_EveryStar();
        //添加所有一星二星等Equip_canBuyList
        for (int i = 0; i < Equip_canBuy_One.Count; i++)
        {
            Equip_canBuy_All.Add(Equip_canBuy_One[i]);
        }

        for (int i = 0; i < Equip_canBuy_Two.Count; i++)
        {
            Equip_canBuy_All.Add(Equip_canBuy_Two[i]);
        }

        for (int i = 0; i < Equip_canBuy_Three.Count; i++)
        {
            Equip_canBuy_All.Add(Equip_canBuy_Three[i]);
        }

        for (int i = 0; i < Equip_canBuy_Four.Count; i++)
        {
            Equip_canBuy_All.Add(Equip_canBuy_Four[i]);
        }

        for (int i = 0; i < Equip_canBuy_Five.Count; i++)
        {
            Equip_canBuy_All.Add(Equip_canBuy_Five[i]);
        }

        for (int i = 0; i < Equip_canBuy_Six.Count; i++)
        {
            Equip_canBuy_All.Add(Equip_canBuy_Six[i]);
        }
    }

 
}
