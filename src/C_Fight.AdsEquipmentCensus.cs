/*
 * Runs several of the fight scene's side systems on one shared C_Fight state: six star-tier
 * equipment pools, three rewarded-ad flows, the equipment inventory screens, settings, sound, help
 * and the damage census panel. The ad flows are a first-entry bonus, a reroll of learnable skills
 * and a free item. Their counters run down in a self-rearming one-second timer, and each placement
 * loads its next ad after granting a reward. U_AllEquip holds unworn items, tEquipIn holds worn
 * items by slot, and tEquip_Showing is the item whose info panel is open. Every inventory change
 * ends the same way: clear the buttons with cleanAllEquipBtn, rebuild them with show_All_u_Equip,
 * then Save. Damage entries are merged by name into six lists, and the census panel reads them by
 * side and category.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UnityEngine.Networking;
using TMPro;
using System;
using System.Collections.Generic;
using System.Linq;

public partial class C_Fight : MonoBehaviour
{
    /// <summary>
    /// Appends template items to six pools by star tier, holding 6, 6, 6, 7, 9 and 7 entries.
    /// Forging and the ad reward pick one template at random and Clone it, so these instances act
    /// as prototypes. The method never clears the pools, so each extra call adds every entry again.
    /// </summary>
    private void FirstSet_Equip_canBuy_EveryStar()
    {
        Equip_canBuy_One.Add(new Equip_PiMao());
        Equip_canBuy_One.Add(new Equip_YinJieZhi());
        Equip_canBuy_One.Add(new Equip_XiaoBiShou());
        Equip_canBuy_One.Add(new Equip_QingShaYi());
        Equip_canBuy_One.Add(new Equip_CuBuXie());
        Equip_canBuy_One.Add(new Equip_XiaoLvYao());

        Equip_canBuy_Two.Add(new Equip_GangTieTouKui());
        Equip_canBuy_Two.Add(new Equip_YinSeDiaoZhui());
        Equip_canBuy_Two.Add(new Equip_PuTongTieJian());
        Equip_canBuy_Two.Add(new Equip_MuKaiJia());
        Equip_canBuy_Two.Add(new Equip_QingPiXue());
        Equip_canBuy_Two.Add(new Equip_XiaoHongYao());

        Equip_canBuy_Three.Add(new Equip_MoFaMao());
        Equip_canBuy_Three.Add(new Equip_ChiXiaoGuaZhui());
        Equip_canBuy_Three.Add(new Equip_ChangTieJian());
        Equip_canBuy_Three.Add(new Equip_BaiYinKaiJia());
        Equip_canBuy_Three.Add(new Equip_TieDaiXue());
        Equip_canBuy_Three.Add(new Equip_XiaoChengYao());

        Equip_canBuy_Four.Add(new Equip_JianDingTouKui());
        Equip_canBuy_Four.Add(new Equip_NengLiangXiangLian());
        Equip_canBuy_Four.Add(new Equip_GouYueMao());
        Equip_canBuy_Four.Add(new Equip_ChunTongZhongKai());
        Equip_canBuy_Four.Add(new Equip_XiaoZhuiFeng());
        Equip_canBuy_Four.Add(new Equip_ZiSeDuYao());
        Equip_canBuy_Four.Add(new Equip_XuNengXiangLian());

        Equip_canBuy_Five.Add(new Equip_DaFaShiZhiMao());
        Equip_canBuy_Five.Add(new Equip_JinHuangDeShenSheng());
        Equip_canBuy_Five.Add(new Equip_YeXingLangYaBang());
        Equip_canBuy_Five.Add(new Equip_ChunJieYinKai());
        Equip_canBuy_Five.Add(new Equip_ZhuiFeng());
        Equip_canBuy_Five.Add(new Equip_TuDuZhe());
        Equip_canBuy_Five.Add(new Equip_JiXueZhe());
        Equip_canBuy_Five.Add(new Equip_LanSeYaoJi());
        Equip_canBuy_Five.Add(new Equip_GuYaXiangLian());

        Equip_canBuy_Six.Add(new Equip_HongLongZhiXin());
        Equip_canBuy_Six.Add(new Equip_QingYouJian()); 
        Equip_canBuy_Six.Add(new Equip_HuangJinHuangKai());
        Equip_canBuy_Six.Add(new Equip_YunZhiXue());
        Equip_canBuy_Six.Add(new Equip_TuLongZhe());
        Equip_canBuy_Six.Add(new Equip_YuanGuYaoJi());
        Equip_canBuy_Six.Add(new Equip_HunLuanZhanKui());
    }

    #region//首次进入的广告部分--------
    /// <summary>
    /// The skip chance shown here is 10 plus 5 for each real watch counted in
    /// TodayHowTime_AD_FirstADS, capped at 95. For example, 3 watches give 25%, and from 17 watches
    /// on the value stays at 95.
    /// </summary>
    public void Show_Image_FirstADS()
    {
        image_FirstADS.gameObject.SetActive(true);
        int selectHuoDe = 10 + TodayHowTime_AD_FirstADS * 5;
        if(selectHuoDe>95)
        {
            selectHuoDe = 95;
        }
        text_FirstADS_WatchHowTime.text = "(当前免看概率:"+ selectHuoDe + "%)";
    }
    //点击要看广告
    public void click_show_AD_FirstADS_Yes()
    {
        // This must use the same formula as Show_Image_FirstADS, or the chance the player sees
        // would differ from the one rolled.
        int selectHuoDe = 10 + TodayHowTime_AD_FirstADS * 5;
        if (selectHuoDe > 95)
        {
            selectHuoDe = 95;
        }
        // Range with int bounds yields 0 to 99. With a chance of 25, rolls of 25 to 99 (75 of 100)
        // show the ad, and rolls of 0 to 24 grant the bonus at once without counting a watch.
        int tRandomHuoDe = UnityEngine.Random.Range(0, 100);
        if (selectHuoDe <= tRandomHuoDe)
        {
            tCSJ_AD.ShowRewardAd();
        } else {
            onShowAdSuccess_FirstADS(false);
        }
    }
    //点击不看广告
    public void click_show_AD_FirstADS_No()
    {
        close_Show_Image_FirstADS();
    }
    /// <summary>
    /// Hides the prompt and moves on to the next step. World 2 goes to skill destroying and world 1
    /// to learning. In any other world, tMap_Select of 5 or above picks destroying and anything
    /// lower picks learning.
    /// </summary>
    private void close_Show_Image_FirstADS()
    {
        image_FirstADS.gameObject.SetActive(false);
        if(whichWorld==2)
        {
            show_DestroySkill();
        } else if(whichWorld==1)
        {
            show_Learn();
        }else
        {
            if (tMap_Select >= 5)
            {
                show_DestroySkill();
            }
            else
            {
                show_Learn();
            }
        }
    }
    //穿山甲关闭广告的判定
    public void OnAdClose_FirstADS(string scene, string name, bool award)
    {
        onShowAdSuccess_FirstADS(true);
    }
    /// <summary>
    /// Both paths give tFighter[0] 200 more max HP and leave the prompt. Only a real watch counts
    /// toward the daily number and loads the next ad.
    /// </summary>
    public void onShowAdSuccess_FirstADS(bool isRealWatchAD)
    {
        change_HPMax(tFighter[0], 200);
        close_Show_Image_FirstADS();
        if(isRealWatchAD)
        {
            show_News("观看了广告视频，提升了200点最大生命值！");
        } else
        {
            show_News("好运！跳过了观看广告视频，提升了200点最大生命值！");
        }
        
        if (isRealWatchAD)
        {
            // The window timer only runs down in TimeByTime_AD_GetGold. The count resets here,
            // when a real watch finds the window at zero, so the first watch of a fresh window
            // leaves the count at 1.
            if(time_TodayHowTime_AD_FirstADS<=0)
            {
                time_TodayHowTime_AD_FirstADS = 86400;
                TodayHowTime_AD_FirstADS = 0;
            }
            TodayHowTime_AD_FirstADS++;
            load_AD_FirstAD();
        }
    }
    #endregion

    #region//重新随机可学技能的广告部分--------
    /// <summary>
    /// Only shows the ad; the reroll happens in onShowAdSuccess_RandomLearn after the SDK reports
    /// the ad closed.
    /// </summary>
    public void click_show_AD_RandomLearn()
    {
        tCSJ_AD_RandomLearn.ShowRewardAd();
    }
    //穿山甲关闭广告的判定
    public void OnAdClose_RandomLearn(string scene, string name, bool award)
    {
        onShowAdSuccess_RandomLearn();
    }
    /// <summary>
    /// Rerolls by calling show_Learn again, then counts the use. Once the count reaches
    /// if_HaveWatchAd_ReadomLearn_Max the button is hidden; below that its label is refreshed.
    /// </summary>
    public void onShowAdSuccess_RandomLearn()
    {
        show_Learn();
        if_HaveWatchAd_ReadomLearn++;
        if (if_HaveWatchAd_ReadomLearn >= if_HaveWatchAd_ReadomLearn_Max)
        {
            btn_if_HaveWatchAd_ReadomLearn.gameObject.SetActive(false);
        } else
        {
            show_text_if_HaveWatchAd_ReadomLearn();
        }
        show_News("重新随机了可学技能");
        load_AD_RandomLearn();
    }
    private void show_text_if_HaveWatchAd_ReadomLearn()
    {
        // With 1 use of 3 the label ends in "（1/3）".
        text_if_HaveWatchAd_ReadomLearn.text = "看简短广告，更换一批技能（" + if_HaveWatchAd_ReadomLearn + "/" + if_HaveWatchAd_ReadomLearn_Max+"）";
    }
    #endregion

    #region//获得装备的广告部分
    /// <summary>
    /// Updates only while the forge panel is open, a flag set in click_show_MakeEquip and cleared
    /// on close. Below 12 watches the countdown shows the per-ad cooldown; at 12 it shows the time
    /// left before the daily count resets.
    /// </summary>
    private void show_btn_AD_GetGold()
    {
        if(ifIsShowingAD_GetGoldJieMian)
        {
            text_AD_GetGold.text = "今日 " + TodayHowTime_AD_GetGold + "/12";
            if (TodayHowTime_AD_GetGold < 12)
            {
                text_AD_GetGold_CD.text = transformIntToTimeString(time_AD_GetGold);
            }
            else
            {
                text_AD_GetGold_CD.text = transformIntToTimeString(time_TodayHowTime_AD_GetGold);
            }
        }
    }
    /// <summary>
    /// Ticks once a second by re-arming itself inside its own callback, so one call starts an
    /// endless chain. A second call would start a second chain and double the tick rate, so it must
    /// be started only once.
    /// </summary>
    private void TimeByTime_AD_GetGold()
    {
        Timer.Wait(1, () => {
            if (time_AD_GetGold> 0)
            {
                time_AD_GetGold--;
                if (time_AD_GetGold < 0)
                {
                    time_AD_GetGold = 0;
                }
            }
            // When the daily window for the equipment ad expires, the watch count goes back to
            // zero along with it.
            if (time_TodayHowTime_AD_GetGold > 0)
            {
                time_TodayHowTime_AD_GetGold--;
                if(time_TodayHowTime_AD_GetGold<=0)
                {
                    time_TodayHowTime_AD_GetGold = 0;
                    TodayHowTime_AD_GetGold = 0;
                }
            }
            // This window is only counted down here; onShowAdSuccess_FirstADS restarts it.
            if (time_TodayHowTime_AD_FirstADS>0)
            {
                time_TodayHowTime_AD_FirstADS--;
            }
            // Keeps the count at zero whenever no daily window is running, including a window that
            // was already zero before this tick.
            if (time_TodayHowTime_AD_GetGold <= 0)
            {
                TodayHowTime_AD_GetGold = 0;
            }
            // Refreshes the labels after the counters change, then re-arms the timer.
            show_btn_AD_GetGold();
            TimeByTime_AD_GetGold();
        });
    }
    /// <summary>
    /// Formats seconds as H:MM:SS from one hour up, otherwise MM:SS; hours are not zero-padded.
    /// 3725 gives 1 hour with 125 left, then 2 minutes and 5 seconds, so "1:02:05". 3605 gives
    /// "1:00:05", and 45 gives "00:45".
    /// </summary>
    private string transformIntToTimeString(int how)
    {
        int tTime_H = 0;
        int tTime_M = 0;
        int tTime_S = 0;
        string tTimeString = "";
        if (how >= 3600)
        {
            tTime_H = how / 3600;
            tTimeString += tTime_H + ":";
            how = how - tTime_H * 3600;
        }
        if (how >= 60)
        {
            tTime_M = how / 60;
            if (tTime_M < 10)
            {
                tTimeString += "0" + tTime_M + ":";
            }
            else
            {
                tTimeString += tTime_M + ":";
            }
            how = how -tTime_M*60;
        }
        else
        {
            tTimeString += "00:";
        }
        tTime_S = how;
        if (tTime_S < 10)
        {
            tTimeString += "0" + tTime_S;
        }
        else
        {
            tTimeString += tTime_S;
        }
        return tTimeString;
    }
    //看广告
    public void click_show_AD_GetGold()
    {
        // Three gates in order: room in the inventory, fewer than 12 watches today, and a finished
        // cooldown. The first gate that fails shows its message and no ad plays.
        if(U_AllEquip.Count<uCanGetHowMuchEquip)
        {
            if (TodayHowTime_AD_GetGold < 12)
            {
                if (time_AD_GetGold <= 0)
                {
                    tCSJ_AD_GetGold.ShowRewardAd();
                }
                else
                {
                    show_News("请等待广告冷却完成！");
                }
            }
            else
            {
                show_News("今天次数已看完！");
            }
        } else
        {
            show_News("你的装备已达到"+uCanGetHowMuchEquip+"件！请分解掉一些再获取");
        }
    }
    public void OnAdShowSuccess(string scene, string name)
    {
    }

    public void OnAdShowFailed(string scene, string name, string error)
    {
    }
    /// <summary>
    /// Like the other close callbacks, this grants the reward whatever award holds.
    /// </summary>
    public void OnAdClose_GetGold(string scene, string name, bool award)
    {
        onShowAdSuccess_GetGold();
    }

    public void OnAdClick(string scene, string name)
    {
    }
    /// <summary>
    /// Starts a 300-second cooldown and grants an item through GetEquip_AD, which checks capacity
    /// itself. It then counts the watch. The daily window is set to 56600 only when none is
    /// running, so later watches in the same window do not extend it.
    /// </summary>
    public void onShowAdSuccess_GetGold()
    {
        time_AD_GetGold = 300;
        GetEquip_AD();
        TodayHowTime_AD_GetGold++;
        if(time_TodayHowTime_AD_GetGold<=0)
        {
            time_TodayHowTime_AD_GetGold = 56600;
        }
        // Saves the new item and counters before the next ad is requested.
        Save();
        load_AD_GetGold();
    }
    #endregion

    /// <summary>
    /// Preloads one ad for each of the three placements. After that, each placement reloads only
    /// after its own reward.
    /// </summary>
    private void FirstSet_ADS()
    {
        load_AD_FirstAD();
        load_AD_RandomLearn();
        load_AD_GetGold();
    }
    //加载下一条广告
    private void load_AD_FirstAD()
    {
        tCSJ_AD.LoadRewardAd(this);
    }
    private void load_AD_RandomLearn()
    {
        tCSJ_AD_RandomLearn.LoadRewardAd(this);
    }
    private void load_AD_GetGold()
    {
        tCSJ_AD_GetGold.LoadRewardAd(this);
    }
    //帮助
    public void click_Help()
    {
        // Opening help always starts on the fight page.
        image_Help.gameObject.SetActive(true);
        image_Help_Fight.gameObject.SetActive(true);
    }
    public void clickClose_Help()
    {
        image_Help.gameObject.SetActive(false);
    }
    public void click_Help_Fight()
    {
        image_Help_Fight.gameObject.SetActive(true);
    }
    public void click_Help_Other()
    {
        image_Help_Fight.gameObject.SetActive(false);
    }
    //设置
    public void click_Setting()
    {
        // Acts as a toggle. Opening first closes the other main panels through close_AllMainScene,
        // and closing does not save.
        if (isShowing_Setting == false)
        {
            close_AllMainScene();
            isShowing_Setting = true;
            image_Setting.gameObject.SetActive(true);
        }
        else
        {
            isShowing_Setting = false;
            image_Setting.gameObject.SetActive(false);
        }
    }

    //滑动条音量控制（小怪界面的值在关卡内刷新）
    public void Music_ValueChangeCheck()
    {
        // One slider drives the same volume on all seven music and effect sources.
        tSound_BGM_Main.volume = slider_musicVol.value;
        tSound_BGM_Fight.volume = slider_musicVol.value;
        tSound_Gold.volume = slider_musicVol.value;
        tSound_Upgrade.volume = slider_musicVol.value;
        tSound_BuyMan.volume = slider_musicVol.value;
        tSound_MapWin.volume = slider_musicVol.value;
        tSound_FightWin.volume = slider_musicVol.value;
        // F0 rounds, so a slider value of 0.756 shows as "76".
        text_musicVol.text = string.Format("{0:F0}", slider_musicVol.value*100);
    }
    public void Music_ValueChangeCheck_2()
    {
        // Sets volume on the prefabs' AudioSources, so objects instantiated from them afterwards
        // start with it. Null slots in pf_Attacks are skipped.
        pf_Attack.GetComponent<AudioSource>().volume = slider_musicVol_2.value;
        pf_DamBoom.GetComponent<AudioSource>().volume = slider_musicVol_2.value;
        for (int i = 0; i < pf_Attacks.Length; i++)
        {
            if (pf_Attacks[i] != null)
            {
                pf_Attacks[i].GetComponent<AudioSource>().volume = slider_musicVol_2.value;
            }
        }
        text_musicVol_2.text = string.Format("{0:F0}", slider_musicVol_2.value * 100);
    }

    public void close_Setting()
    {
        isShowing_Setting = false;
        image_Setting.gameObject.SetActive(false);
    }
    public void click_close_Setting()
    {
        // Saves before closing; close_Setting on its own does not save.
        Save();
        close_Setting();
    }


    //播放各种声音
    private void play_Sound_BGM_Main()
    {
        tSound_BGM_Main.Play();
    }
    private void play_Sound_BGM_Fight()
    {
        tSound_BGM_Fight.Play();
    }
    private void play_Sound_Gold()
    {
        tSound_Gold.Play();
    }
    private void play_Sound_Upgrade()
    {
        tSound_Upgrade.Play();
    }
    private void play_Sound_BuyMan()
    {
        tSound_BuyMan.Play();
    }
    private void play_Sound_MapWin()
    {
    }
    private void play_Sound_FightWin()
    {
    }

    #region//主界面，装备界面，打开分解和锻造界面--------

    public void Click_Show_Window_Equip()
    {
        // The window opens only when tMap_ZuiQian is at least 3. setU(true) rebuilds the fighter
        // first, so the stats shown match what is worn.
        if (tMap_ZuiQian >= 3)
        {
            image_MainWindow_Equip.gameObject.SetActive(true);
            setU(true);
            // Values of which_isU below 197 index sprite_Minion; the rest index sprite_Boss after
            // subtracting 197, so 200 shows boss sprite 3.
            if (which_isU < 197)
            {
                Image_Equip_tMan.sprite = sprite_Minion[which_isU];
            }
            else
            {
                Image_Equip_tMan.sprite = sprite_Boss[which_isU - 197];
            }
            cleanAllEquipBtn();
            show_All_u_Equip();
            show_how_EquipSuiPian();
        }
        else
        {
            show_News("通关原始世界第4世界后开放！");
        }
    }

    private void showMan_ShuXing_Equip(BaseMan tMan)
    {
        text_ManShuXing_Equip[0].text = tMan.HpMax + "";
        text_ManShuXing_Equip[1].text = tMan.Power + "";
        text_ManShuXing_Equip[2].text = tMan.Crt + "";
        text_ManShuXing_Equip[3].text = tMan.Evd + "";
        text_ManShuXing_Equip[4].text = tMan.Attack_CD +"%";
    }

    //形成全部装备按钮
    private void show_All_u_Equip()
    {
        showMan_ShuXing_Equip(tFighter[0]);
        // The list is replaced here, so cleanAllEquipBtn must run first to destroy the old buttons
        // while they are still referenced.
        images_AllEquipBtn = new List<Button>();
        for (int i = 0; i < U_AllEquip.Count; i++)
        {
            Add_OneEquip(U_AllEquip[i]);
        }
        int addY = 0;
        if (U_AllEquip.Count % 4 > 0)
        {
            addY = 180;
        }
        Content_Equip.GetComponent<RectTransform>().sizeDelta = new Vector2(580f,addY+15+180*(U_AllEquip.Count/4));
    }

    /// <summary>
    /// Builds one button under Content_Equip. The item's Id indexes sprite_Equip, and the star
    /// label repeats "★" Star times.
    /// </summary>
    private void Add_OneEquip(BaseEquip tEquip)
    {
        Button BTN = Instantiate(pf_Btn_Equip);
        BTN.transform.SetParent(Content_Equip.transform);
        BTN.GetComponent<SelfUI_pf_Equip>().image_tEquip.sprite = sprite_Equip[tEquip.Id];
        BTN.GetComponent<SelfUI_pf_Equip>().text_tEquipName.text = tEquip.Name;
        string tStarName = "";
        for (int i = 0; i < tEquip.Star; i++)
        {
            tStarName += "★";
        }
        BTN.GetComponent<SelfUI_pf_Equip>().text_tEquipStar.text = tStarName;
        BTN.transform.localScale = new Vector2(1f, 1f);
        // The lambda captures this item, so each button opens its own item's info.
        BTN.GetComponent<Button>().onClick.AddListener(() =>
        {
            click_Equip_ShowEquipInfo(tEquip);
        });
        images_AllEquipBtn.Add(BTN);
    }

    //形成装备信息界面
    //主界面、装备栏用的
    public void click_Equip_ShowEquipInfo(BaseEquip tEquip)
    {
        Image_tSelectEquip_Info.gameObject.SetActive(true);
        tEquip_Showing = tEquip;
        Image_tSelectEquip_Info_tEquipImage.sprite = sprite_Equip[tEquip.Id];
        text_tSelectEquip_Info_texts[0].text = tEquip.Name;
        string tStarName = "";
        for (int i = 0; i < tEquip.Star; i++)
        {
            tStarName += "★";
        }
        text_tSelectEquip_Info_texts[1].text = tStarName;
        int has_tEquipShuXing = 0;
        // Clears the stat slots first so lines from a previously shown item with more stats do not
        // stay behind.
        for (int i = 2; i < 6; i++)
        {
            text_tSelectEquip_Info_texts[i].text = "";
        }

        if (tEquip.HpMax > 0)
        {
            text_tSelectEquip_Info_texts[2 + has_tEquipShuXing].text = "生命+" + tEquip.HpMax;
            has_tEquipShuXing++;
        }
        if (tEquip.Power > 0)
        {
            text_tSelectEquip_Info_texts[2 + has_tEquipShuXing].text = "攻击+" + tEquip.Power;
            has_tEquipShuXing++;
        }
        if (tEquip.Crt > 0)
        {
            text_tSelectEquip_Info_texts[2 + has_tEquipShuXing].text = "暴击+" + tEquip.Crt;
            has_tEquipShuXing++;
        }
        if (tEquip.Evd > 0)
        {
            text_tSelectEquip_Info_texts[2 + has_tEquipShuXing].text = "闪避+" + tEquip.Evd;
            has_tEquipShuXing++;
        }
        string tSkillsInfo = "";
        for (int i = 0; i < tEquip.Skills.Length; i++)
        {
            if (tEquip.Skills[i] != null)
            {
                // setInfo is called before Info is read, so the text matches the skill's current
                // level.
                tEquip.Skills[i].setInfo();
                tSkillsInfo += tEquip.Skills[i].Name + "Lv" + tEquip.Skills[i].Lv + "：" + tEquip.Skills[i].Info + "\n";
            }
        }
        text_tSelectEquip_Info_texts[6].text = tSkillsInfo;
        // Slot 9 is the action button label and slot 10 the item description.
        if (tEquip.isEquiping)
        {
            text_tSelectEquip_Info_texts[9].text = "卸下";
        }
        else
        {
            text_tSelectEquip_Info_texts[9].text = "装备";
        }
        text_tSelectEquip_Info_texts[10].text = tEquip.Info;
    }

    public void click_Equip_ShowEquipInfo_tInEquip(int which)
    {
        // An empty slot opens nothing.
        if (tEquipIn[which] != null)
        {
            click_Equip_ShowEquipInfo(tEquipIn[which]);
        }
    }
    //关闭装备信息界面
    public void click_CloseShowEquipInfo()
    {
        Image_tSelectEquip_Info.gameObject.SetActive(false);
        tEquip_Showing = null;
    }

    //装备穿戴与卸下按下去
    public void click_Equip_equipInOrOut()
    {
        if (tEquip_Showing.isEquiping)
        {
            if (U_AllEquip.Count < uCanGetHowMuchEquip)
            {
                tEquip_Out(tEquip_Showing);
                U_AllEquip.Add(tEquip_Showing);
            }
            else
            {
                show_News("你的装备已达到" + uCanGetHowMuchEquip + "件！请分解掉一些再操作");
            }
        }
        else
        {
            if (U_AllEquip.Count < uCanGetHowMuchEquip)
            {
                // The old item must come off before tEquip_In. tEquip_Out nulls tEquipIn at this
                // slot and rebuilds the fighter, so doing it afterwards would clear the new item;
                // tEquip_In then adds the new stats on top of the rebuild.
                if (tEquipIn[tEquip_Showing.whichBuWei] != null)
                {
                    U_AllEquip.Add(tEquipIn[tEquip_Showing.whichBuWei]);
                    tEquip_Out(tEquipIn[tEquip_Showing.whichBuWei]);
                    
                }
                tEquip_In(tEquip_Showing);
                U_AllEquip.Remove(tEquip_Showing);
            } else
            {
                show_News("你的装备已达到" + uCanGetHowMuchEquip + "件！请分解掉一些再操作");
            }
        }
        click_CloseShowEquipInfo();
        cleanAllEquipBtn();
        show_All_u_Equip();
        Save();
    }

    //装备穿上
    private void tEquip_In(BaseEquip tEquip)
    {
        tEquip.isEquiping = true;
        tEquipIn[tEquip.whichBuWei] = tEquip;
        image_InEquip[tEquip.whichBuWei].sprite = sprite_Equip[tEquip.Id];
        text_InEquipName[tEquip.whichBuWei].text = tEquip.Name;
        string tStarName = "";
        for (int i = 0; i < tEquip.Star; i++)
        {
            tStarName += "★";
        }
        text_InEquipStar[tEquip.whichBuWei].text = tStarName;

        // tEquip_Out takes these values and skills off again by rebuilding the fighter from tEquipIn.
        if (tEquip.HpMax != 0)
        {
            change_HPMax_Main(tFighter[0], tEquip.HpMax);
        }
        if (tEquip.Power != 0)
        {
            change_Power_Main(tFighter[0], tEquip.Power);
        }
        if (tEquip.Crt != 0)
        {
            change_Crt_Main(tFighter[0], tEquip.Crt);
        }
        if (tEquip.Evd != 0)
        {
            change_Evd_Main(tFighter[0], tEquip.Evd);
        }
        for (int i = 0; i < tEquip.Skills.Length; i++)
        {
            if (tEquip.Skills[i] != null)
            {
                LearnSkill(tFighter[0], tEquip.Skills[i]);
            }
        }
    }
    //装备脱下
    private void tEquip_Out(BaseEquip tEquip)
    {
        tEquip.isEquiping = false;
        tEquipIn[tEquip.whichBuWei] = null;
        image_InEquip[tEquip.whichBuWei].sprite = null;
        text_InEquipName[tEquip.whichBuWei].text = "";
        text_InEquipStar[tEquip.whichBuWei].text = "";

        // The item's skills were learned as copies, or as levels added to a skill of the same
        // name, and some changed stats when learned: rather than taking its stats and skills off
        // one by one, the fighter is rebuilt from what is still worn.
        setU(true);
    }

    public void click_CloseShowAllEquipBtn()
    {
        cleanAllEquipBtn();
        image_MainWindow_Equip.gameObject.SetActive(false);
    }
    /// <summary>
    /// Destroys every button object, then empties the list, so a later show_All_u_Equip starts from
    /// nothing.
    /// </summary>
    private void cleanAllEquipBtn()
    {
        for (int i = 0; i < images_AllEquipBtn.Count; i++)
        {
            Destroy(images_AllEquipBtn[i].gameObject);
        }
        images_AllEquipBtn.Clear();
    }

    //打开装备锻造界面标志
    public void click_show_MakeEquip()
    {
        // Sets the flag first so the one-second timer keeps the ad counters shown, then draws them
        // at once.
        ifIsShowingAD_GetGoldJieMian = true;
        image_MakeEquip.gameObject.SetActive(true);
        show_how_EquipSuiPian();
        show_btn_AD_GetGold();
    }
    //关闭装备锻造界面标志
    public void click_CloseShow_MakeEquip()
    {
        ifIsShowingAD_GetGoldJieMian = false;
        image_MakeEquip.gameObject.SetActive(false);
    }

    private void show_how_EquipSuiPian()
    {
        // Both the forge panel and the outer screen show the fragment count.
        text_how_EquipSuiPian.text = tEquipSuiPian + "";
        text_how_EquipSuiPian_WaiMianJieMian.text = tEquipSuiPian + "";
    }

    //锻造按下去
    public void click_GetEquip_DaZao()
    {
        if (U_AllEquip.Count<uCanGetHowMuchEquip)
        {
            if (tEquipSuiPian >= 20)
            {
                tEquipSuiPian += -20;
                show_how_EquipSuiPian();
                int GaiLvSelect = UnityEngine.Random.Range(0, 1000);
                BaseEquip NewEquip = new BaseEquip();
                // Every branch replaces the placeholder BaseEquip with a Clone, so the owned item
                // stays separate from its pool template.
                if (GaiLvSelect >= 1000 - 30) { NewEquip = Equip_canBuy_Six[UnityEngine.Random.Range(0, Equip_canBuy_Six.Count)].Clone(); }
                else if (GaiLvSelect >= 1000 - 130) { NewEquip = Equip_canBuy_Five[UnityEngine.Random.Range(0, Equip_canBuy_Five.Count)].Clone(); }
                else if (GaiLvSelect >= 1000 - 280) { NewEquip = Equip_canBuy_Four[UnityEngine.Random.Range(0, Equip_canBuy_Four.Count)].Clone(); }
                else if (GaiLvSelect >= 1000 - 480) { NewEquip = Equip_canBuy_Three[UnityEngine.Random.Range(0, Equip_canBuy_Three.Count)].Clone(); }
                else if (GaiLvSelect >= 1000 - 750) { NewEquip = Equip_canBuy_Two[UnityEngine.Random.Range(0, Equip_canBuy_Two.Count)].Clone(); }
                else { NewEquip = Equip_canBuy_One[UnityEngine.Random.Range(0, Equip_canBuy_One.Count)].Clone(); }
                setNewEquip_ShuXing_Skill(NewEquip);

                U_AllEquip.Add(NewEquip);
                cleanAllEquipBtn();
                show_All_u_Equip();
                Save();
                string tStarName = "";
                for (int i = 0; i < NewEquip.Star; i++)
                {
                    tStarName += "★";
                }
                show_News("获得了" + NewEquip.Name + " " + tStarName + " !");
            }
            else
            {
                show_News("装备碎片不足！");
            }
        } else
        {
            show_News("你的装备已达到" + uCanGetHowMuchEquip + "件！请分解掉一些再获取");
        }
    }
    /// <summary>
    /// The ad reward never gives one-star items. From a roll of 0 to 999: 950 and up gives six
    /// stars (5%), 850 to 949 five (10%), 550 to 849 four (30%), 280 to 549 three (27%), and below
    /// 280 two (28%).
    /// </summary>
    public void GetEquip_AD()
    {
        if (U_AllEquip.Count < uCanGetHowMuchEquip)
        {
            int GaiLvSelect = UnityEngine.Random.Range(0, 1000);
            BaseEquip NewEquip = new BaseEquip();
            if (GaiLvSelect >= 1000 - 50) { NewEquip = Equip_canBuy_Six[UnityEngine.Random.Range(0, Equip_canBuy_Six.Count)].Clone(); }
            else if (GaiLvSelect >= 1000 - 150) { NewEquip = Equip_canBuy_Five[UnityEngine.Random.Range(0, Equip_canBuy_Five.Count)].Clone(); }
            else if (GaiLvSelect >= 1000 - 450) { NewEquip = Equip_canBuy_Four[UnityEngine.Random.Range(0, Equip_canBuy_Four.Count)].Clone(); }
            else if (GaiLvSelect >= 1000 - 720) { NewEquip = Equip_canBuy_Three[UnityEngine.Random.Range(0, Equip_canBuy_Three.Count)].Clone(); }
            else { NewEquip = Equip_canBuy_Two[UnityEngine.Random.Range(0, Equip_canBuy_Two.Count)].Clone(); }
            setNewEquip_ShuXing_Skill(NewEquip);

            U_AllEquip.Add(NewEquip);
            cleanAllEquipBtn();
            show_All_u_Equip();
            Save();
            string tStarName = "";
            for (int i = 0; i < NewEquip.Star; i++)
            {
                tStarName += "★";
            }
            show_News("获得了" + NewEquip.Name + " " + tStarName + " !");
        }
        else
        {
            show_News("你的装备已达到" + uCanGetHowMuchEquip + "件！请分解掉一些再获取");
        }
    }
    /// <summary>
    /// Each empty skill slot rolls Range(0,100) against Star squared times 2. One star gives 2%,
    /// three stars 18% and six stars 72%. Each success fills the first empty slot, not necessarily
    /// the one rolled, so skills pack toward the front.
    /// </summary>
    private void setNewEquip_ShuXing_Skill(BaseEquip tEquip)
    {
        for (int i = 0; i < tEquip.Skills.Length; i++)
        {
            if (tEquip.Skills[i] == null && UnityEngine.Random.Range(0, 100) < tEquip.Star * tEquip.Star * 2)
            {
                setNewEquip_getSkill(tEquip);
            }
        }
    }
    private void setNewEquip_getSkill(BaseEquip tEquip)
    {
        for (int i = 0; i < tEquip.Skills.Length; i++)
        {
            if (tEquip.Skills[i] == null)
            {
                // The skill id is drawn from ints_AllCanApearEquipSkill and cloned from
                // All_Equip_Skills. The level comes from Range(1, Star+1), which excludes its top,
                // so a 3-star item gets level 1 to 3.
                tEquip.Skills[i] = All_Equip_Skills[ints_AllCanApearEquipSkill[UnityEngine.Random.Range(0, ints_AllCanApearEquipSkill.Count)]].Clone();
                tEquip.Skills[i].Lv = UnityEngine.Random.Range(1, tEquip.Star+1);
                break;
            }
        }
    }
    #endregion

    #region//分解界面
    //分解按下去
    public void click_show_FenJieEquip()
    {
        image_FenJieEquip.gameObject.SetActive(true);
        image_FenJieEquip_tEquipImage.sprite = sprite_Equip[tEquip_Showing.Id];
        texts_FenJieEquip[0].text = tEquip_Showing.Name;
        string tStarName = "";
        for (int i = 0; i < tEquip_Showing.Star; i++)
        {
            tStarName += "★";
        }
        texts_FenJieEquip[1].text = tStarName;
        texts_FenJieEquip[2].text = "可得装备碎片x" + fenJieCanGetHowSuiPian();
    }
    //关闭分解界面标志
    public void click_CloseShow_FenJieEquip()
    {
        image_FenJieEquip.gameObject.SetActive(false);
    }
    //分解按下去
    public void click_FenJieEquip_OK()
    {
        // A worn item is taken off and put back in U_AllEquip first, so the fighter stops carrying
        // it and the Remove below finds it. Fragments are capped at 900000.
        if (tEquip_Showing != null)
        {
            if (tEquip_Showing.isEquiping)
            {
                tEquip_Out(tEquip_Showing);
                U_AllEquip.Add(tEquip_Showing);
            }
            tEquipSuiPian += fenJieCanGetHowSuiPian();
            if (tEquipSuiPian > 900000)
            {
                tEquipSuiPian = 900000;
            }
            // The message recomputes the yield from tEquip_Showing. This and the Remove must run
            // before click_CloseShowEquipInfo sets tEquip_Showing to null.
            show_News("分解成功！获得了 " + fenJieCanGetHowSuiPian() + " 装备碎片");
            show_how_EquipSuiPian();
            image_FenJieEquip.gameObject.SetActive(false);
            U_AllEquip.Remove(tEquip_Showing);
            click_CloseShowEquipInfo();
            cleanAllEquipBtn();
            show_All_u_Equip();
            Save();
        }
    }
    //分解可得多少装备碎片
    private int fenJieCanGetHowSuiPian()
    {
        // Yields by star are 1, 3, 7, 13, 21 and 35; any other star value gives 1.
        switch (tEquip_Showing.Star)
        {
            case 1:
                return 1;
            case 2:
                return 3;
            case 3:
                return 7;
            case 4:
                return 13;
            case 5:
                return 21;
            case 6:
                return 35;
            default:
                return 1;
        }
    }
    #endregion

    //退出
    public void click_Quit()
    {
        Application.Quit();
    }


    /// <summary>
    /// 0为U，1为E
    /// </summary>
    public void Fight_Add_OneDamageCensus(BaseDamageCensus tDC,int who)
    {
        if (who == (int)Where.U)
        {
            List<BaseDamageCensus> tDCs;
            switch (tDC.Type)
            {
                case 0:
                    tDCs = DamageCensus_0;
                    break;
                case 1:
                    tDCs = DamageCensus_1;
                    break;
                case 2:
                    tDCs = DamageCensus_2;
                    break;
                default:
                    tDCs = DamageCensus_2;
                    break;
            }
            bool tok = false;
            for (int i = 0; i < tDCs.Count; i++)
            {
                if (tDCs[i].Name == tDC.Name)
                {
                    tDCs[i].tNumber += tDC.tNumber;
                    tok = true;
                    break;
                }
            }
            if (tok == false)
            {
                tDCs.Add(tDC);
            }
        } else if (who == (int)Where.E)
        {
            List<BaseDamageCensus> tDCs;
            switch (tDC.Type)
            {
                case 0:
                    tDCs = DamageCensus_3;
                    break;
                case 1:
                    tDCs = DamageCensus_4;
                    break;
                case 2:
                    tDCs = DamageCensus_5;
                    break;
                default:
                    tDCs = DamageCensus_5;
                    break;
            }
            bool tok = false;
            for (int i = 0; i < tDCs.Count; i++)
            {
                if (tDCs[i].Name == tDC.Name)
                {
                    tDCs[i].tNumber += tDC.tNumber;
                    tok = true;
                    break;
                }
            }
            if (tok == false)
            {
                tDCs.Add(tDC);
            }
        }
    }

    public void click_show_DamageCensus()
    {
        // Opens on side U, category 0. click_changeCensus_UE already shows category 0, so the next
        // call rebuilds the same rows again.
        DamageCensus_isShowingWho = 0;
        image_DamageCensus.gameObject.SetActive(true);
        click_changeCensus_UE(0);
        click_show_DamageCensus_012(0);
    }
    //选择显示哪一方：0为U，1为E
    public void click_changeCensus_UE(int which)
    {
        DamageCensus_isShowingWho = which;
        for (int i = 0; i < btn_CensusBtn_ShowWho.Length; i++)
        {
            btn_CensusBtn_ShowWho[i].image.color = Color.white;
        }
        btn_CensusBtn_ShowWho[which].image.color = tSelect_CensusBtn_color;
        // The rows follow the side at once, opening on its damage.
        click_show_DamageCensus_012(0);
    }
    //显示这一方的第0、1、2类统计
    public void click_show_DamageCensus_012(int which)
    {
        for (int i = 0; i < btn_CensusBtn.Length; i++)
        {
            btn_CensusBtn[i].image.color = Color.white;
        }
        btn_CensusBtn[which].image.color = tSelect_CensusBtn_color;
        clean_DamageCensus();
        List<BaseDamageCensus>[] tAll = { DamageCensus_0, DamageCensus_1, DamageCensus_2, DamageCensus_3, DamageCensus_4, DamageCensus_5 };
        // Before the first fight there is nothing to show.
        List<BaseDamageCensus> tDCs = tAll[DamageCensus_isShowingWho * 3 + which] ?? new List<BaseDamageCensus>();
        for (int i = 0; i < tDCs.Count; i++)
        {
            Image tImage = Instantiate(pf_Image_DamageCensus_One);
            tImage.transform.SetParent(Content_DamageCensus.transform);
            tImage.GetComponent<RectTransform>().localScale = new Vector2(1f, 1f);
            SelfUI_OneDamageCensus tOne = tImage.GetComponent<SelfUI_OneDamageCensus>();
            tOne.text_Name.text = tDCs[i].otherInfo == null ? tDCs[i].Name : tDCs[i].Name + "（" + tDCs[i].otherInfo + "）";
            tOne.text_Number.text = tDCs[i].tNumber.ToString();
            images_DamageCensus_All.Add(tImage);
        }
        // One row per entry, 120 high, with 30 of padding.
        Content_DamageCensus.GetComponent<RectTransform>().sizeDelta = new Vector2(550, 30 + 120 * tDCs.Count);
    }
    public void click_CloseShow_DamageCensus()
    {
        clean_DamageCensus();
        image_DamageCensus.gameObject.SetActive(false);
    }
    /// <summary>
    /// Destroys every row object and empties the list so the next fill starts from nothing.
    /// </summary>
    private void clean_DamageCensus()
    {
        for (int i = 0; i < images_DamageCensus_All.Count; i++)
        {
            Destroy(images_DamageCensus_All[i].gameObject);
        }
        images_DamageCensus_All.Clear();
    }
}
