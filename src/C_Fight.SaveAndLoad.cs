/*
 * Saves the fight controller's progress to Unity PlayerPrefs and restores it. Save writes scalar
 * counters, two slider volumes and indexed array entries as separate keys, stamps the current
 * time, then serializes worn and backpack equipment to one JSON string under SavePrefKey. Load
 * reads the same keys back and shortens the advertisement cooldowns by the real time since the
 * stored stamp. It rebuilds equipment by cloning skill prototypes from All_Equip_Skills and ends
 * by calling Save. FirstSet_All_Equip_Skills must fill that table before Load_Equip runs, because
 * saved skill IDs are indexes into it. click_Save wraps Save with a short cooldown flag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class C_Fight : MonoBehaviour
{
    public void Save()
    {
        // The IfHaveSaveData flag is written as 1 on every save; nothing in this file reads it
        // back.
        PlayerPrefs.SetInt("IfHaveSaveData", 1);
        PlayerPrefs.SetInt("GameVar", GameVar);
        PlayerPrefs.SetInt("tMap_ZuiQian", tMap_ZuiQian);
        PlayerPrefs.SetInt("tMapPass_ZuiQian", tMapPass_ZuiQian);
        PlayerPrefs.SetInt("tMap_Select", tMap_Select);
        PlayerPrefs.SetInt("tGold", tGold);
        PlayerPrefs.SetInt("which_isU", which_isU);
        PlayerPrefs.SetInt("time_AD_GetGold", time_AD_GetGold);
        PlayerPrefs.SetInt("TodayHowTime_AD_GetGold", TodayHowTime_AD_GetGold);
        PlayerPrefs.SetInt("time_TodayHowTime_AD_GetGold", time_TodayHowTime_AD_GetGold);
        PlayerPrefs.SetInt("TodayHowTime_AD_FirstADS", TodayHowTime_AD_FirstADS);
        PlayerPrefs.SetInt("time_TodayHowTime_AD_FirstADS", time_TodayHowTime_AD_FirstADS);
        // Volumes are taken from the slider controls, so both sliders must be assigned before Save
        // runs; Load writes the values back into the same sliders.
        PlayerPrefs.SetFloat("musicVol", slider_musicVol.value);
        PlayerPrefs.SetFloat("musicVol_2", slider_musicVol_2.value);
        
        PlayerPrefs.SetInt("whichWorld", whichWorld);
        PlayerPrefs.SetInt("tEquipSuiPian", tEquipSuiPian);
        PlayerPrefs.SetInt("ifHaveZengSongSuiPian", ifHaveZengSongSuiPian);
        // The count of four is fixed, so XunLian_Lv must hold at least four entries, stored under
        // keys XunLian_Lv0 to XunLian_Lv3.
        for (int i = 0; i < 4; i++) {
            PlayerPrefs.SetInt("XunLian_Lv" + i, XunLian_Lv[i]);
        }
        // The number of keys follows the array's current length. If the array grows later, Load
        // reads 0 for the new indices. If it shrinks, the old keys with higher indices stay stored
        // but are never read.
        for (int i = 0; i < If_Buy_tMan.Length; i++) {
            PlayerPrefs.SetInt("If_Buy_tMan" + i, If_Buy_tMan[i]);
        }
        for (int i = 0; i < If_Buy_tMan_Appear.Length; i++) {
            PlayerPrefs.SetInt("If_Buy_tMan_Appear"+i, If_Buy_tMan_Appear[i]);
        }
        for (int i = 0; i < num_otherWorld_TongGuan.Length; i++) {
            PlayerPrefs.SetInt("num_otherWorld_TongGuan" + i, num_otherWorld_TongGuan[i]);
        }
        // Save_Time must run on every save, because Load_Time measures elapsed time from the stamp
        // written here.
        Save_Time();
        Save_Equip();
    }

    public void Load()
    {
        // GetInt returns 0 and GetFloat returns 0f for missing keys. With no stored data, every
        // counter loads as zero and both volume sliders are set to 0.
        GameVar= PlayerPrefs.GetInt("GameVar");
        tMap_ZuiQian = PlayerPrefs.GetInt("tMap_ZuiQian");
        tMapPass_ZuiQian = PlayerPrefs.GetInt("tMapPass_ZuiQian");
        tMap_Select = PlayerPrefs.GetInt("tMap_Select");//选中的地图
        tGold = PlayerPrefs.GetInt("tGold");
        which_isU = PlayerPrefs.GetInt("which_isU");
        time_AD_GetGold = PlayerPrefs.GetInt("time_AD_GetGold");
        TodayHowTime_AD_GetGold = PlayerPrefs.GetInt("TodayHowTime_AD_GetGold");
        time_TodayHowTime_AD_GetGold = PlayerPrefs.GetInt("time_TodayHowTime_AD_GetGold");
        TodayHowTime_AD_FirstADS = PlayerPrefs.GetInt("TodayHowTime_AD_FirstADS");
        time_TodayHowTime_AD_FirstADS = PlayerPrefs.GetInt("time_TodayHowTime_AD_FirstADS");
        slider_musicVol.value= PlayerPrefs.GetFloat("musicVol");
        slider_musicVol_2.value = PlayerPrefs.GetFloat("musicVol_2");
        whichWorld= PlayerPrefs.GetInt("whichWorld");
        tEquipSuiPian = PlayerPrefs.GetInt("tEquipSuiPian");
        // GetInt returns 0 for a missing key, so this branch runs exactly when
        // ifHaveZengSongSuiPian has never been written. It grants 70 tEquipSuiPian once. When the
        // key exists, the field is not assigned here and keeps its current value.
        if (!PlayerPrefs.HasKey("ifHaveZengSongSuiPian") && PlayerPrefs.GetInt("ifHaveZengSongSuiPian") != 1)
        {
            ifHaveZengSongSuiPian = 1;
            tEquipSuiPian += 70;
        }
        // This mirrors the fixed count of four used in Save, with the same keys.
        for (int i = 0; i < 4; i++) {
            XunLian_Lv[i] = PlayerPrefs.GetInt("XunLian_Lv" + i);
        }
        for (int i = 0; i < If_Buy_tMan.Length; i++) {
            If_Buy_tMan[i] = PlayerPrefs.GetInt("If_Buy_tMan" + i);
        }
        for (int i = 0; i < If_Buy_tMan_Appear.Length; i++) {
            If_Buy_tMan_Appear[i] = PlayerPrefs.GetInt("If_Buy_tMan_Appear" + i);
        }
        for (int i = 0; i < num_otherWorld_TongGuan.Length; i++) {
            num_otherWorld_TongGuan[i] = PlayerPrefs.GetInt("num_otherWorld_TongGuan" + i);
        }
        // Load_Time must run after the cooldown counters are read above, because it subtracts
        // elapsed seconds from those loaded values.
        Load_Time();
        Load_Equip();
        // Saving right away moves the stored timestamp to now, so the elapsed time just applied is
        // not subtracted again on the next Load. It also stores ifHaveZengSongSuiPian as 1, so the
        // 70-piece grant cannot repeat.
        Save();
    }

    private void Save_Time()
    {
        // The stamp uses local DateTime.Now, and Load_Time compares it with local DateTime.Now as
        // well.
        PlayerPrefs.SetString("string_dateTime", DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture));
    }

    private void Load_Time()
    {
        // A missing key parses from an empty string here, so this line relies on Save always
        // having written string_dateTime before any Load reaches it. Both sides use the invariant
        // culture, so a change of language or region between them reads the same moment.
        DateTime t = System.Convert.ToDateTime(PlayerPrefs.GetString("string_dateTime"), System.Globalization.CultureInfo.InvariantCulture);
        TimeSpan ts = DateTime.Now.Subtract(t);
        // Integer division truncates to whole seconds; for example, an elapsed 90.7 seconds gives
        // d = 90.
        long d = ts.Ticks / TimeSpan.TicksPerSecond;//得到过去了多少秒
        // The cap keeps any long absence within one limit, and it keeps the later (int)d casts in
        // range. Example: after three days away, d becomes 90000, and a cooldown of 3600 drops to
        // 0.
        if (d > 90000)//总计25h的数量
        {
            d = 90000;
        }
        // Example: 300 seconds remaining and 120 seconds elapsed leave 180. If the stored stamp is
        // later than the current clock, d is negative and the counters grow by that amount.
        time_AD_GetGold -= (int)d;
        if (time_AD_GetGold < 0)
        {
            time_AD_GetGold = 0;
        }
        time_TodayHowTime_AD_GetGold -= (int)d;
        // When a daily window runs out, its use count is also reset to 0. This check uses <= 0,
        // while the gold cooldown above only clamps values below zero.
        if (time_TodayHowTime_AD_GetGold <= 0)
        {
            time_TodayHowTime_AD_GetGold = 0;
            TodayHowTime_AD_GetGold = 0;
        }
        time_TodayHowTime_AD_FirstADS -= (int)d;
        if (time_TodayHowTime_AD_FirstADS <= 0) {
            TodayHowTime_AD_FirstADS = 0;
            time_TodayHowTime_AD_FirstADS = 0;
        }
    }

    private void Save_Equip()
    {
        // A fresh object is built on each save, so nothing from an earlier serialized state
        // carries over.
        atEquipSaveData = new tEquipSaveData();
        //身上装备
        atEquipSaveData.tInEquipData = new EquipData[6];
        // The six worn slots are fixed in number, so tEquipIn must have at least six entries.
        for (int i = 0; i < atEquipSaveData.tInEquipData.Length; i++)
        {
            atEquipSaveData.tInEquipData[i] = new EquipData();
            if (tEquipIn[i] != null)
            {
                atEquipSaveData.tInEquipData[i].Name = tEquipIn[i].Name;
                atEquipSaveData.tInEquipData[i].Id = tEquipIn[i].Id;
                atEquipSaveData.tInEquipData[i].Info = tEquipIn[i].Info;
                atEquipSaveData.tInEquipData[i].Star = tEquipIn[i].Star;
                atEquipSaveData.tInEquipData[i].HpMax = tEquipIn[i].HpMax;
                atEquipSaveData.tInEquipData[i].Power = tEquipIn[i].Power;
                atEquipSaveData.tInEquipData[i].Attack_CD = tEquipIn[i].Attack_CD;
                atEquipSaveData.tInEquipData[i].Crt = tEquipIn[i].Crt;
                atEquipSaveData.tInEquipData[i].Evd = tEquipIn[i].Evd;
                atEquipSaveData.tInEquipData[i].whichBuWei = tEquipIn[i].whichBuWei;
                // The loop bound comes from EquipData.Skills_ID, and the same j indexes
                // tEquipIn[i].Skills. That skills array must be at least as long as Skills_ID, and
                // Skills_Lv must be too.
                for (int j = 0; j < atEquipSaveData.tInEquipData[i].Skills_ID.Length; j++)
                {
                    if (tEquipIn[i].Skills[j] != null)
                    {
                        atEquipSaveData.tInEquipData[i].Skills_ID[j] = tEquipIn[i].Skills[j].Id;
                        atEquipSaveData.tInEquipData[i].Skills_Lv[j] = tEquipIn[i].Skills[j].Lv;
                    }
                    else
                    {
                        // A skill ID of -1 marks an empty skill slot; Load_Equip skips negative
                        // IDs, so that skill stays unset.
                        atEquipSaveData.tInEquipData[i].Skills_ID[j] = -1;
                        atEquipSaveData.tInEquipData[i].Skills_Lv[j] = 0;
                    }
                }
            }
            else
            {
                // An empty worn slot is stored with Id -1 and default values in every other field;
                // Load_Equip skips it on the Id test.
                atEquipSaveData.tInEquipData[i].Id = -1;
            }
        }
        //背包装备
        atEquipSaveData.AllUEquipData = new List<EquipData>();
        // Backpack entries are copied in list order with their real Id. On load, any entry whose
        // Id is negative is dropped.
        for (int i = 0; i < U_AllEquip.Count; i++)
        {
            EquipData newEquip = new EquipData();
            newEquip.Name = U_AllEquip[i].Name;
            newEquip.Id = U_AllEquip[i].Id;
            newEquip.Info = U_AllEquip[i].Info;
            newEquip.Star = U_AllEquip[i].Star;
            newEquip.HpMax = U_AllEquip[i].HpMax;
            newEquip.Power = U_AllEquip[i].Power;
            newEquip.Attack_CD = U_AllEquip[i].Attack_CD;
            newEquip.Crt = U_AllEquip[i].Crt;
            newEquip.Evd = U_AllEquip[i].Evd;
            newEquip.whichBuWei = U_AllEquip[i].whichBuWei;
            for (int j = 0; j < newEquip.Skills_ID.Length; j++)
            {
                if (U_AllEquip[i].Skills[j] != null)
                {
                    newEquip.Skills_ID[j] = U_AllEquip[i].Skills[j].Id;
                    newEquip.Skills_Lv[j] = U_AllEquip[i].Skills[j].Lv;
                }
                else
                {
                    newEquip.Skills_ID[j] = -1;
                    newEquip.Skills_Lv[j] = 0;
                }
            }
            atEquipSaveData.AllUEquipData.Add(newEquip);
        }
        // All equipment goes into one JSON string under SavePrefKey. JsonUtility writes only the
        // fields it can serialize, so a field it cannot serialize is lost between Save and Load.
        PlayerPrefs.SetString(SavePrefKey, JsonUtility.ToJson(atEquipSaveData));
    }
    
    private void Load_Equip()
    {
        // If the key is missing, nothing below runs, and both tEquipIn and U_AllEquip keep their
        // current contents.
        if (PlayerPrefs.HasKey(SavePrefKey))
        {
            //身上装备
            atEquipSaveData = JsonUtility.FromJson<tEquipSaveData>(PlayerPrefs.GetString(SavePrefKey));
            for (int i = 0; i < atEquipSaveData.tInEquipData.Length; i++)
            {
                // Slots stored with a negative Id are skipped. tEquipIn[i] is left as it was
                // before Load, not cleared.
                if (atEquipSaveData.tInEquipData[i].Id >=0)
                {
                    BaseEquip newEquip = new BaseEquip();
                    newEquip.Name = atEquipSaveData.tInEquipData[i].Name;
                    newEquip.Id = atEquipSaveData.tInEquipData[i].Id;
                    newEquip.Info = atEquipSaveData.tInEquipData[i].Info;
                    newEquip.Star = atEquipSaveData.tInEquipData[i].Star;
                    newEquip.HpMax = atEquipSaveData.tInEquipData[i].HpMax;
                    newEquip.Power = atEquipSaveData.tInEquipData[i].Power;
                    newEquip.Attack_CD = atEquipSaveData.tInEquipData[i].Attack_CD;
                    newEquip.Crt = atEquipSaveData.tInEquipData[i].Crt;
                    newEquip.Evd = atEquipSaveData.tInEquipData[i].Evd;
                    newEquip.whichBuWei = atEquipSaveData.tInEquipData[i].whichBuWei;
                    for (int j = 0; j < atEquipSaveData.tInEquipData[i].Skills_ID.Length; j++)
                    {
                        if (atEquipSaveData.tInEquipData[i].Skills_ID[j] >=0)
                        {
                            // The stored ID indexes All_Equip_Skills directly, so an ID beyond the
                            // table throws. The prototype is cloned, and the saved level is set on
                            // the object Clone returns.
                            newEquip.Skills[j] = All_Equip_Skills[atEquipSaveData.tInEquipData[i].Skills_ID[j]].Clone();
                            newEquip.Skills[j].Lv = atEquipSaveData.tInEquipData[i].Skills_Lv[j];
                        }
                    }

                    tEquipIn[i] = newEquip;
                }
            }
            //背包装备
            U_AllEquip = new List<BaseEquip>();
            for (int i = 0; i < atEquipSaveData.AllUEquipData.Count; i++)
            {
                if (atEquipSaveData.AllUEquipData[i].Id >= 0)
                {
                    BaseEquip newEquip = new BaseEquip();
                    newEquip.Name = atEquipSaveData.AllUEquipData[i].Name;
                    newEquip.Id = atEquipSaveData.AllUEquipData[i].Id;
                    newEquip.Info = atEquipSaveData.AllUEquipData[i].Info;
                    newEquip.Star = atEquipSaveData.AllUEquipData[i].Star;
                    newEquip.HpMax = atEquipSaveData.AllUEquipData[i].HpMax;
                    newEquip.Power = atEquipSaveData.AllUEquipData[i].Power;
                    newEquip.Attack_CD = atEquipSaveData.AllUEquipData[i].Attack_CD;
                    newEquip.Crt = atEquipSaveData.AllUEquipData[i].Crt;
                    newEquip.Evd = atEquipSaveData.AllUEquipData[i].Evd;
                    newEquip.whichBuWei = atEquipSaveData.AllUEquipData[i].whichBuWei;
                    for (int j = 0; j < atEquipSaveData.AllUEquipData[i].Skills_ID.Length; j++)
                    {
                        if (atEquipSaveData.AllUEquipData[i].Skills_ID[j] >= 0)
                        {
                            newEquip.Skills[j] = All_Equip_Skills[atEquipSaveData.AllUEquipData[i].Skills_ID[j]].Clone();
                            newEquip.Skills[j].Lv = atEquipSaveData.AllUEquipData[i].Skills_Lv[j];
                        }
                    }
                    U_AllEquip.Add(newEquip);
                }
            }
        }
    }

    public void click_Save()
    {
        // saveIsTooMuch throttles manual saves; while it is set, a click only shows a message.
        if (saveIsTooMuch == false)
        {
            Save();
            // The message reports that the save succeeded.
            show_News("成功保存！");
            saveIsTooMuch = true;
            // The flag is cleared by a callback passed to Timer.Wait with 5. Until that callback
            // fires, further clicks do not save.
            Timer.Wait(5, () => saveIsTooMuch = false);
        }
        else
        {
            // The message tells the player there is no need to save so often, to try again
            // shortly, and that the game also saves automatically.
            show_News("不用过多保存，请稍等再试（游戏也会自动保存的）");
        }
    }
    
    //制作一个用于装备参数储存绑定对象池
    private void FirstSet_All_Equip_Skills()
    {
        // Each index is the skill ID written into saves by Save_Equip and looked up by Load_Equip.
        // Reordering or removing entries changes which skill an existing save loads.
        All_Equip_Skills[0] = new Skill_ShengMingTiSheng();//生命提升
        All_Equip_Skills[1] = new Skill_GongJiTiSheng();//攻击提升
        All_Equip_Skills[2] = new Skill_GongSuTiSheng();//攻速提升
        All_Equip_Skills[3] = new Skill_HuiXue();//回血
        All_Equip_Skills[4] = new Skill_BaoJiTiSheng();//暴击提升
        All_Equip_Skills[5] = new Skill_GeDang();//格挡
        All_Equip_Skills[6] = new Skill_XiXue();//吸血
        All_Equip_Skills[7] = new Skill_ShanBiTiSheng();//闪避提升
        All_Equip_Skills[8] = new Skill_EWaiShangHai();//额外伤害
        All_Equip_Skills[9] = new Skill_EWaiNengLiang();//额外能量提升
        All_Equip_Skills[10] = new Skill_ShouJiNengLiang();//首击能量
        All_Equip_Skills[11] = new Skill_ShouShangHuiXue();//受伤恢复
        All_Equip_Skills[12] = new Skill_FanShang();//反伤
        All_Equip_Skills[13] = new Skill_LianJi();//连击
        All_Equip_Skills[14] = new Skill_ZengShang();//增伤
        All_Equip_Skills[15] = new Skill_DaXingShangHai();//首击大型伤害
        All_Equip_Skills[16] = new Skill_ShengMingChengZhang();//生命成长
        All_Equip_Skills[17] = new Skill_JiNu();//激怒
        All_Equip_Skills[18] = new Skill_LiLiangXueRuo();//力量削弱
        All_Equip_Skills[19] = new Skill_ZiDongGongJi();//自动攻击（伴侣）
        All_Equip_Skills[20] = new Skill_GongYuFang();//攻御范仿
        All_Equip_Skills[21] = new Skill_ManRe();//慢热
        All_Equip_Skills[22] = new Skill_ZhanDouJiQiao();//战斗技巧
        All_Equip_Skills[23] = new Skill_KangFen();//抗愤
        All_Equip_Skills[24] = new Skill_DuanZanLiLiang();//短暂力量
        All_Equip_Skills[25] = new Skill_TiQianNengLiang();//提前能量
        All_Equip_Skills[26] = new Skill_XianFaZhiRen();//先发制人
        All_Equip_Skills[27] = new Skill_YanChiBuJi();//延迟步击
        All_Equip_Skills[28] = new Skill_XuLi();//蓄力
        All_Equip_Skills[29] = new Skill_RuoHuaGongJi();//弱化攻击
        All_Equip_Skills[30] = new Skill_GanYingZhiJi();//感应致击
        All_Equip_Skills[31] = new Skill_YiGongQuShou();//以攻取守
        All_Equip_Skills[32] = new Skill_YiShouQuGong();//以守取攻
        All_Equip_Skills[33] = new Skill_ShengMingXiQu();//生命吸取
        All_Equip_Skills[34] = new Skill_BaoShang();//暴伤
        All_Equip_Skills[35] = new Skill_ZiRanQuanYu();//自然眷御
        All_Equip_Skills[36] = new Skill_FanJi();//反击
        All_Equip_Skills[37] = new Skill_ShengMingChongPei();//生命充沛(生命越少，攻击越强)
        All_Equip_Skills[38] = new Skill_ShengMingWanQiang();//生命顽强(生命越少，生命越高)
        All_Equip_Skills[39] = new Skill_CiLiao();//磁疗(生命越高，能量回复越强)
        All_Equip_Skills[40] = new Skill_LuMangGongJi();//路盲攻击(速度越慢，伤害增益)
        All_Equip_Skills[41] = new Skill_BaiRenZhan();//败荣绽(能力越低，伤害越强)
        All_Equip_Skills[42] = new Skill_QiXiGanShou();//奇袭感受(速度越快，能量回复越强)
        All_Equip_Skills[43] = new Skill_BaoJiHuiXue();//暴击回血
        All_Equip_Skills[44] = new Skill_ShengMingDaZhao();//生命大招
        All_Equip_Skills[45] = new Skill_JinGongDaZhao();//进攻大招
        All_Equip_Skills[46] = new Skill_NengLiangDaZhao();//能量大招
        All_Equip_Skills[47] = new Skill_NengLiangKuiSun();//能量亏损
        All_Equip_Skills[48] = new Skill_JingJue();//惊绝
        All_Equip_Skills[49] = new Skill_BeiBaoHuiXue();//被暴回血
        All_Equip_Skills[50] = new Skill_FeiWu();//飞舞
        All_Equip_Skills[51] = new Skill_FanZhen();//反振
        All_Equip_Skills[52] = new Skill_QieQuLiLiang();//窃取力量
        All_Equip_Skills[53] = new Skill_KuangRe();//狂热
        All_Equip_Skills[54] = new Skill_YouShiNianYa();//忧噬碾压
        All_Equip_Skills[55] = new Skill_LieShiFanKang();//裂噬反抗
        All_Equip_Skills[56] = new Skill_ShengMingGeDang();//生命格挡
        All_Equip_Skills[57] = new Skill_SuiJiChengZhang();//随机成长
        All_Equip_Skills[58] = new Skill_ZhanQianShengDun();//战前圣盾
        All_Equip_Skills[59] = new Skill_GuangZhiDun();//广制盾
        All_Equip_Skills[60] = new Skill_GongJiZhiDun();//攻击制盾
        All_Equip_Skills[61] = new Skill_QiangZhuangKangYa();//强壮抗压
        All_Equip_Skills[62] = new Skill_ZiDongJiGuang();//自动激光
        All_Equip_Skills[63] = new Skill_ZhiShangGongJi();//置伤攻击
        All_Equip_Skills[64] = new Skill_QiangXianZhiShang();//强弦置伤
        All_Equip_Skills[65] = new Skill_ChiXuZhiShang();//持续置伤
        All_Equip_Skills[66] = new Skill_KuangBaoChengZhang();//狂暴成长
        All_Equip_Skills[67] = new Skill_LingDong();//灵动
        All_Equip_Skills[68] = new Skill_ReShou();//仁狩
        All_Equip_Skills[69] = new Skill_ShanBiChengZhang();//闪避成长
        All_Equip_Skills[70] = new Skill_BaoJiChengZhang();//暴击成长
        All_Equip_Skills[71] = new Skill_ZhanQianHuJia();//战前护嘉
        All_Equip_Skills[72] = new Skill_XiuBuJiang();//修补匠
        All_Equip_Skills[73] = new Skill_DingShiXiuBu();//定时修补
        All_Equip_Skills[74] = new Skill_TiQianXiaDu();//提前下毒
        All_Equip_Skills[75] = new Skill_PiFuTuDu();//皮肤涂毒
        All_Equip_Skills[76] = new Skill_DuGongJi();//毒攻击
        All_Equip_Skills[77] = new Skill_ChiXuXiaDu();//持续下毒
        All_Equip_Skills[78] = new Skill_PoJiaGongJi();//破甲攻击
        All_Equip_Skills[79] = new Skill_ShiDuShu();//噬毒术
        All_Equip_Skills[80] = new Skill_ZhiLiaoJiaCheng();//治疗加成
        All_Equip_Skills[81] = new Skill_YaoDu();//瑶毒
        All_Equip_Skills[82] = new Skill_JiaSuZhiYao();//加速制药
        All_Equip_Skills[83] = new Skill_GongJiZhiYao();//攻击制药
        All_Equip_Skills[84] = new Skill_KuangLi();//狂砾
        All_Equip_Skills[85] = new Skill_JueDiQiuSheng();//绝地求生
        All_Equip_Skills[86] = new Skill_TuDuWuQi();//涂毒武器
        All_Equip_Skills[87] = new Skill_ShengMingZengQiang();//生命增强
        All_Equip_Skills[88] = new Skill_WanNengJieYao();//万能解药
        All_Equip_Skills[89] = new Skill_ShengMingHuiFu(1);//生命恢复
        All_Equip_Skills[90] = new Skill_NuYi(1);//怒意
        All_Equip_Skills[91] = new Skill_NengLiangHuiFu(1);//能量恢复
        All_Equip_Skills[92] = new Skill_ShenShengZhuFu(1);//神圣祝福
        All_Equip_Skills[93] = new Skill_LiLiangYuanQuan(1);//力量原泉
        All_Equip_Skills[94] = new Skill_GongJiZengJia(1);//攻击增加
        All_Equip_Skills[95] = new Skill_GouCi(1);//沟刺
        All_Equip_Skills[96] = new Skill_YeXingZhongJi(1);//野性终极
        All_Equip_Skills[97] = new Skill_QingYouFengYin(1);//轻诱封印
        All_Equip_Skills[98] = new Skill_KangGong(1);//抗攻
        All_Equip_Skills[99] = new Skill_KangDu(1);//抗毒   
        All_Equip_Skills[100] = new Skill_KangBao(1);//抗爆
        All_Equip_Skills[101] = new Skill_ZhuiFeng(1);//追风
        All_Equip_Skills[102] = new Skill_FangBao(1);//防爆
        All_Equip_Skills[103] = new Skill_MoNeng(1);//魔能
        All_Equip_Skills[104] = new Skill_JianDing(1);//坚定
        All_Equip_Skills[105] = new Skill_XunGong(1);//迅攻
        All_Equip_Skills[106] = new Skill_TengYun(1);//腾云
        All_Equip_Skills[107] = new Skill_ShouShangQuanYu();//首伤全御
        All_Equip_Skills[108] = new Skill_BaoFaNengLiang();//爆发能量
        All_Equip_Skills[109] = new Skill_JieDu(1);//解毒
        All_Equip_Skills[110] = new Skill_LiaoShang(1);//疗伤
        All_Equip_Skills[111] = new Skill_NengLiangYongDong(1);//能量涌动
        All_Equip_Skills[112] = new Skill_ZiDu(1);//自毒
        All_Equip_Skills[113] = new Skill_TuDu(1);//涂毒
        All_Equip_Skills[114] = new Skill_JiXue(1);//击血
        All_Equip_Skills[115] = new Skill_TuLong(1);//屠龙
        All_Equip_Skills[116] = new Skill_LiLiangQieQu(1);//力量窃取
        All_Equip_Skills[117] = new Skill_NengLiangQieQu(1);//能量窃取
        All_Equip_Skills[118] = new Skill_ZiDongFeiDan();//自动飞弹
        All_Equip_Skills[119] = new Skill_DiKangGongJi();//地抗攻击
        All_Equip_Skills[120] = new Skill_YingJiZhiLiao();//应急治疗
        All_Equip_Skills[121] = new Skill_YingJiHuDun();//应急护盾
        All_Equip_Skills[122] = new Skill_FuChouFanJi();//复仇反击
        All_Equip_Skills[123] = new Skill_HuiGuangFanZhao();//回光返照
        All_Equip_Skills[124] = new Skill_YuanGuKangTi(1);//原骨抗体
        All_Equip_Skills[125] = new Skill_HunLuanGongJi(1);//混乱攻击
        All_Equip_Skills[126] = new Skill_JinGongXunLian();//进攻训练
        All_Equip_Skills[127] = new Skill_ZhongShangLiuXue();//重伤流血
        All_Equip_Skills[128] = new Skill_NianXingDuJi();//黏性毒剂
        All_Equip_Skills[129] = new Skill_JianYiZhiQu();//艰易之趋
        // The highest index filled is 130, so All_Equip_Skills needs at least 131 slots. Any saved
        // Skills_ID above 130 makes Load_Equip fail at the lookup.
        All_Equip_Skills[130] = new Skill_ShengMingYiJi();//生命遗祭
    }
}
