/*
 * Provides the screen-side half of the fight controller. It spawns short-lived UI feedback, such
 * as hit markers and news popups that grow with DOTween and are then destroyed, and it refreshes
 * bars and labels from a BaseMan, using its Where value as the slot index. It also drives world
 * and map selection and starting a fight, plus the training and character-purchase screens. Skill
 * and character lists are built from prefabs under a content container, kept in a list, and
 * destroyed when closed. Purchase state sits in parallel int arrays indexed by character number:
 * indices below 197 are minions, and 197 upward are bosses offset by 197. Most actions that change
 * gold, ownership or world end with Save().
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
using System;
using TMPro;


public partial class C_Fight : MonoBehaviour
{
    /// <summary>
    /// 被攻击时-出现打击标志
    /// </summary>
    /// <param name="tMan"></param>
    public void show_DamBoom_InMan(BaseMan tMan, bool ifBig)
    {
        // The marker goes under the canvas as its last sibling, so it draws over the canvas's
        // earlier children.
        Image a_Dam = Instantiate(pf_DamBoom);
        a_Dam.transform.SetParent(tCanvas.transform);
        a_Dam.transform.SetAsLastSibling();
        RectTransform a_RT = a_Dam.GetComponent<RectTransform>();
        // It starts at 0.3 scale and bounces to 1 (or 2 for a big hit) over 0.5s. Completing the
        // tween destroys it, so its lifetime is tied to the tween.
        a_RT.localScale = new Vector2(0.3f, 0.3f);
        float _x, _y;
        // The int overload of Random.Range excludes its max, so the +1 makes the offset -65..65
        // inclusive on each axis. For example, a slot at x = 100 gives x in 35..165.
        _x = Vector2_Man[tMan.Where].x + UnityEngine.Random.Range(-65, 65 + 1);
        _y = Vector2_Man[tMan.Where].y + UnityEngine.Random.Range(-65, 65 + 1);
        a_RT.localPosition = new Vector2(_x, _y);
        Vector2 a_MuBiao = new Vector2(1, 1);
        if (ifBig)
        {
            a_MuBiao = new Vector2(2, 2);
        }
        a_RT.DOScale(a_MuBiao, 0.5f).SetEase(Ease.OutBounce).OnComplete(() =>
        {
            Destroy(a_Dam.gameObject);
        });
        // The float overload of Random.Range is inclusive, so the pitch lands in 0.8..1.2 and
        // repeated hits sound slightly different.
        a_Dam.GetComponent<AudioSource>().pitch = UnityEngine.Random.Range(0.8f, 1.2f);

    }
    /// <summary>
    /// 更新血条
    /// </summary>
    /// <param name="tMan"></param>
    private void show_Hp(BaseMan tMan)
    {
        // Where indexes both slider_Hp and text_Hp, so it must be a valid slot for each array. The
        // text reads as "Hp / HpMax".
        slider_Hp[tMan.Where].value = tMan.Hp;
        text_Hp[tMan.Where].text = tMan.Hp + " / " + tMan.HpMax;
    }
    /// <summary>
    /// 更新怒气条
    /// </summary>
    /// <param name="tMan"></param>
    private void show_Energy(BaseMan tMan)
    {
        // Only the slider is refreshed; no energy text is written.
        slider_Energy[tMan.Where].value = tMan.Energy;
    }
    /// <summary>
    /// 显示关卡
    /// </summary>
    private void show_GuanQia()
    {

        // Writes the level counter as "current/total". EnemyLv is zero-based, hence the +1. World
        // 2 takes its total from element 0 of the rebuilt set in tEnemySet_All_OtherWorld[1],
        // world 1 uses a fixed 200, and any other world uses the selected map's set. For example,
        // EnemyLv 4 on a map whose set starts with 50 shows "5/50".
        int[] a_tEnemySet;
        if (whichWorld == 2)
        {
            a_tEnemySet = tEnemySet_All_OtherWorld[1];
            text_GuanQia.text = (EnemyLv + 1) + "/" + a_tEnemySet[0];
        }
        else if (whichWorld == 1)
        {
            text_GuanQia.text = (EnemyLv + 1) + "/" + "200";

        }
        else
        {
            a_tEnemySet = tEnemySet_All[tMap_Select];
            text_GuanQia.text = (EnemyLv + 1) + "/" + a_tEnemySet[0];

        }
    }
    #region 新闻
    public void show_News(string tNews)
    {
        // The popup is centred on the canvas and grows from 0.3 to full scale over 0.3s.
        Image a_News = Instantiate(pf_image_News);
        a_News.transform.SetParent(tCanvas.transform);
        a_News.transform.SetAsLastSibling();
        RectTransform a_RT = a_News.GetComponent<RectTransform>();
        a_RT.localPosition = new Vector2(0, 0);
        a_RT.localScale = new Vector2(0.3f, 0.3f);
        a_News.GetComponent<SelfUI_News>().text_News.text = tNews;
        a_RT.DOScale(new Vector2(1, 1), 0.3f);
        // Its lifetime grows with the message length: 1.5s plus 0.1s per character, so a
        // 10-character message stays for 2.5s.
        Destroy(a_News.gameObject, 1.5f + tNews.Length * 0.1f);

    }
    #endregion
    #region 显示buff
    /// <summary>
    /// Chooses the player-side or enemy-side text array from Where. Any other Where value updates
    /// nothing. whichbuff indexes both tMan.Buffs and the chosen array.
    /// </summary>
    public void show_Buffs(BaseMan tMan, int whichbuff)
    {
        if (tMan.Where == (int)Where.U)
        {
            text_Buffs_U[whichbuff].text = tMan.Buffs[whichbuff].ToString();

        }
        else if (tMan.Where == (int)Where.E)
        {
            text_Buffs_E[whichbuff].text = tMan.Buffs[whichbuff].ToString();

        }
    }
    #endregion
    /// <summary>
    /// Same side selection as show_Buffs, but the caller supplies the text.
    /// </summary>
    public void show_ShuXings(BaseMan tMan, int which, string tSay)
    {
        if (tMan.Where == (int)Where.U)
        {
            text_ShuXings_U[which].text = tSay;
        }
        else if (tMan.Where == (int)Where.E)
        {
            text_ShuXings_E[which].text = tSay;
        }
    }
    #region 展示带有技能属性的CHAnge
    /// <summary>
    /// Toggles the skill panel. Existing entries are cleared first in both branches, so a reopen
    /// starts from an empty list, and the panel always shows tFighter[0].
    /// </summary>
    public void click_show_ManAllSkill()
    {
        cleanManAllSkill();
        if (!ifShowingManAllSkill)
        {
            show_ManAllSkill(tFighter[0]);
        }
        else
        {
            click_CloseShowManAllSkill();
        }

    }
    #region 显示
    /// <summary>
    /// 显示属性
    /// </summary>
    /// <param name="tMan"></param>
    private void showMan_ShuXing(BaseMan tMan)
    {
        text_ManShuXing[(int)ShuXingInBuyMan.HpMax].text = tMan.HpMax.ToString();
        text_ManShuXing[(int)ShuXingInBuyMan.Power].text = tMan.Power.ToString();
        // Attack_CD is shown with a percent sign, matching the buy screen's Att_CD field.
        text_ManShuXing[(int)ShuXingInBuyMan.Att_CD].text = tMan.Attack_CD + "%";
        text_ManShuXing[(int)ShuXingInBuyMan.Crt].text = tMan.Crt.ToString();
        text_ManShuXing[(int)ShuXingInBuyMan.Evd].text = tMan.Evd.ToString();

    }

    /// <summary>
    /// 显示全部技能
    /// </summary>
    /// <param name="tMan"></param>
    private void show_ManAllSkill(BaseMan tMan)
    {
        // The flag is set here and cleared in click_CloseShowManAllSkill, which decides the
        // toggle's next branch.
        ifShowingManAllSkill = true;
        showMan_ShuXing(tMan);
        Image_ManAllSkill.gameObject.SetActive(true);
        // A fresh list replaces the old one. click_show_ManAllSkill runs cleanManAllSkill before
        // this, so the previous entries are already destroyed.
        images_AllSkillInfo = new List<Image>();
        for (int i = 0; i < tMan.Skills.Count; i++)
        {
            Add_ManOneSkillInfo(tMan, tMan.Skills[i]);
        }
        // The content height fits rows of four 120-unit entries plus 30 of padding, with one more
        // row for any remainder. For example, 9 skills give 2 full rows (240) + 120 + 30 = 390,
        // and 8 skills give 240 + 30 = 270.
        int aZhengChu = 0;
        if (tMan.Skills.Count % 4 > 0)
        {
            aZhengChu = 120;
        }
        Content_ManAllSkill.GetComponent<RectTransform>().sizeDelta = new Vector2(550, aZhengChu + 30 + 120 * (tMan.Skills.Count / 4));
    }
    /// <summary>
    /// 显示单个技能
    /// </summary>
    /// <param name="tMan"></param>
    /// <param name="tSkill"></param>
    private void Add_ManOneSkillInfo(BaseMan tMan, BaseSkill tSkill)
    {
        Image atSkill = Instantiate(pf_Image_ManSkillInfo);
        atSkill.transform.SetParent(Content_ManAllSkill.transform);
        atSkill.GetComponent<SkillInfo_SelfUI>().text_Name.text = tSkill.Name;
        // A MaxLv of 999 or more is treated as having no cap, so only "Lv n" is shown; otherwise
        // the text is "Lv n/max".
        string a = "Lv " + tSkill.Lv;
        if (tSkill.MaxLv < 999)
        {
            a = a + "/" + tSkill.MaxLv;
        }
        atSkill.GetComponent<SkillInfo_SelfUI>().text_Lv.text = a;
        atSkill.GetComponent<RectTransform>().localScale = new Vector2(1, 1);
        // The delegate captures this entry's tSkill, so each button shows its own skill's info.
        atSkill.GetComponent<Button>().onClick.AddListener(delegate { click_Skill_ShowSkillInfo(tSkill); });
        images_AllSkillInfo.Add(atSkill);
    }
    public void click_CloseShowManAllSkill()
    {
        ifShowingManAllSkill = false;
        cleanManAllSkill();
        Image_ManAllSkill.gameObject.SetActive(false);
    }

    /// <summary>
    /// 清理展示出来的技能
    /// </summary>
    private void cleanManAllSkill()
    {
        // Destroys every entry this list holds and resets the detail text to the tap-to-view hint.
        for (int i = 0; i < images_AllSkillInfo.Count; i++)
        {
            Destroy(images_AllSkillInfo[i].gameObject);
        }
        images_AllSkillInfo.Clear();
        text_SkillInfo.text = "可以点击一个来查看详情";
    }
    /// <summary>
    /// 点击展示技能信息
    /// </summary>
    /// <param name="tSkill"></param>
    public void click_Skill_ShowSkillInfo(BaseSkill tSkill)
    {
        // Info is read only after setInfo has been called on the same skill.
        tSkill.setInfo();
        text_SkillInfo.text = tSkill.Info;
    }
    #endregion
    #endregion
    #region 世界切换
    /// <summary>
    /// 原始世界的世界名字，显示
    /// </summary>
    public void show_MapName()
    {
        // For the original world, the map number is shown 1-based. The map tMap_ZuiQian shows its
        // progress as tMapPass_ZuiQian/total, earlier maps show total/total, and later maps show a
        // locked label with a blacked-out sprite. For example, with tMap_ZuiQian = 3, map 2 shows
        // "N/N" and map 5 shows locked.
        if (whichWorld == 0)
        {
            text_Map_Name.text = "第 " + (tMap_Select + 1) + " 世界";
            image_World.sprite = sprite_World[tMap_Select];
            int[] a_tEnemySet = tEnemySet_All[tMap_Select];
            if (tMap_Select == tMap_ZuiQian)
            {
                text_MapPass.text = tMapPass_ZuiQian + "/" + a_tEnemySet[0];
                image_World.color = Color.white;

            }
            else if (tMap_Select < tMap_ZuiQian)
            {
                text_MapPass.text = a_tEnemySet[0] + "/" + a_tEnemySet[0];
                image_World.color = Color.white;

            }
            else
            {
                text_MapPass.text = "锁定";
                image_World.color = new Color(0, 0, 0);

            }
            // The map +/- buttons are shown only in world 0 and hidden in the other two.
            for (int i = 0; i < btn_AddAndMin.Length; i++)
            {
                btn_AddAndMin[i].gameObject.SetActive(true);
            }
        }
        else if (whichWorld == 1)
        {
            text_Map_Name.text = "破碎世界";
            // The other-world sprite array is indexed by whichWorld - 1, so world 1 uses element 0
            // and world 2 uses element 1. num_otherWorld_TongGuan uses the same mapping.
            image_World.sprite = sprite_World_OtherWorld[whichWorld - 1];
            image_World.color = Color.white;
            text_MapPass.text = "通关次数:" + num_otherWorld_TongGuan[0];
            for (int i = 0; i < btn_AddAndMin.Length; i++)
            {
                btn_AddAndMin[i].gameObject.SetActive(false);
            }
        }
        else if (whichWorld == 2)
        {
            text_Map_Name.text = "遥远的征程";
            image_World.sprite = sprite_World_OtherWorld[whichWorld - 1];
            image_World.color = Color.white;
            text_MapPass.text = "-·" + num_otherWorld_TongGuan[1] + "·-";
            for (int i = 0; i < btn_AddAndMin.Length; i++)
            {
                btn_AddAndMin[i].gameObject.SetActive(false);
            }
        }
        // The header label is refreshed whichever branch ran.
        show_SelectWorldName();




    }
    public void click_World()
    {
        close_AllMainScene();
    }
    public void click_Map_Add()
    {
        tMap_Select++;
        // The selection is clamped to 0..10, so up to 11 maps can be chosen, and the per-map
        // arrays are read at these indices.
        if (tMap_Select > 10) tMap_Select = 10;
        show_MapName();
    }
    public void click_Map_Min()
    {
        tMap_Select--;
        if (tMap_Select < 0) tMap_Select = 0;
        show_MapName();
    }
    /// <summary>
    /// 确定世界
    /// </summary>
    public void click_SelectWorld()
    {
        // Opens the world picker and marks the world currently stored in whichWorld.
        image_SelectWorld.gameObject.SetActive(true);
        show_selectWorld_whichSelected();
    }
    private void show_selectWorld_whichSelected()
    {
        // Every label is blanked before the current one is marked, so only one ever reads as
        // selected. whichWorld must index this array.
        for (int i = 0; i < text_selectWorld_Selected.Length; i++)
        {
            text_selectWorld_Selected[i].text = "";
        }
        text_selectWorld_Selected[whichWorld].text = "当前选择";
    }
    public void click_SelectWorld_Select(int which)
    {
        // whichWorld changes as soon as an option is tapped, but only the OK handler closes the
        // picker, refreshes the map view and saves.
        whichWorld = which;
        show_selectWorld_whichSelected();
    }
    public void click_SelectWorld_OK()
    {
        image_SelectWorld.gameObject.SetActive(false);
        show_MapName();
        Save();
    }
    /// <summary>
    /// 显示关卡的名字
    /// </summary>
    /// 
    private void show_SelectWorldName()
    {
        // A whichWorld outside 0..2 leaves the label unchanged.
        switch (whichWorld)
        {
            case 0:
                text_SelectWorldName.text = "原始世界";
                break;
            case 1:
                text_SelectWorldName.text = "破碎世界";
                break;
            case 2:
                text_SelectWorldName.text = "遥远的征程";
                break;
        }
    }
    #endregion
    /// <summary>
    /// 点击开始战斗按钮
    /// </summary>
    public void click_Map_Start()
    {
        // Each world has its own unlock check: world 2 needs tMap_ZuiQian >= 7, world 1 needs >=
        // 3, and world 0 needs the selected map <= tMap_ZuiQian. A failed check only shows a news
        // message. beforeFight_SetU still runs at the end in every case.
        click_CloseShow_DamageCensus();
        if (whichWorld == 2)
        {
            if (tMap_ZuiQian >= 7)
            {
                // World 2's set is rebuilt on each start from its clear count n. The first element
                // is 40 + 5*(n%3 + n%2 + n%7), so it ranges from 40 (n = 0) to 85. For example, n
                // = 4 gives 40 + 5*(1 + 0 + 4) = 65. show_GuanQia shows this element as the level
                // total.
                tEnemySet_All_OtherWorld[1] = new int[] {
                40+num_otherWorld_TongGuan[1]%3*5+ num_otherWorld_TongGuan[1]%2*5+num_otherWorld_TongGuan[1]%7*5
                ,-100,0,30,2};
                FirstSetU(true);
                FirstSet_AllLearnSkill();
                FirstSet_AllLearnSkill_E();
                FirstSet_AllLearnSkill_Legend();
                EnemyLv = 0;
                // tEnemySet takes the rebuilt array before show_GuanQia runs below, so the counter
                // uses the new total.
                tEnemySet = tEnemySet_All_OtherWorld[1];
                Save();
                //关闭其他打开的页面
                image_Main.gameObject.SetActive(false);
                image_LearnSkill.gameObject.SetActive(false);
                Image_DestroySkill.gameObject.SetActive(false);
                close_Setting();
                // The ad-related counter is reset to 0, with a cap of 2 in worlds 0 and 2 and 3 in
                // world 1.
                if_HaveWatchAd_ReadomLearn_Max = 2;
                if_HaveWatchAd_ReadomLearn = 0;
                show_text_if_HaveWatchAd_ReadomLearn();
                btn_if_HaveWatchAd_ReadomLearn.gameObject.SetActive(true);
                // The enemy slot's bars are reset to full HP and zero energy. The world name
                // replaces the HP text until the fight sets real values.
                slider_Hp[1].value = slider_Hp[1].maxValue;
                slider_Energy[1].value = 0;
                text_Hp[1].text = "遥远的征程";
                image_Enemy.sprite = sprite_MapIcon;
                show_GuanQia();
                Show_Image_FirstADS();
                tSound_BGM_Main.Stop();
                play_Sound_BGM_Fight();
            }
            else
            {
                show_News("请先通关原始世界第8世界");
            }
        }
        else if (whichWorld == 1)
        {
            if (tMap_ZuiQian >= 3)
            {
                FirstSetU(true);
                FirstSet_AllLearnSkill();
                FirstSet_AllLearnSkill_E();
                FirstSet_AllLearnSkill_Legend();
                // Only world 1 calls this extra reset, and it grants Skill_XiaoChengZhangYi
                // further down.
                FirstSet_AllLearnSkill_deleteChengZhangSkill();
                EnemyLv = 0;
                tEnemySet = tEnemySet_All_OtherWorld[0];
                Save();
                //关闭其他打开的页面
                image_Main.gameObject.SetActive(false);
                image_LearnSkill.gameObject.SetActive(false);
                Image_DestroySkill.gameObject.SetActive(false);
                close_Setting();
                if_HaveWatchAd_ReadomLearn_Max = 3;
                if_HaveWatchAd_ReadomLearn = 0;
                show_text_if_HaveWatchAd_ReadomLearn();
                btn_if_HaveWatchAd_ReadomLearn.gameObject.SetActive(true);
                slider_Hp[1].value = slider_Hp[1].maxValue;
                slider_Energy[1].value = 0;
                text_Hp[1].text = "破碎世界";
                image_Enemy.sprite = sprite_MapIcon;
                show_GuanQia();
                LearnSkill(tFighter[0], new Skill_XiaoChengZhangYi());
                Show_Image_FirstADS();
                tSound_BGM_Main.Stop();
                play_Sound_BGM_Fight();
            }
            else
            {
                show_News("请先通关原始世界第4世界");
            }
        }
        else if (whichWorld == 0)
        {
            if (tMap_Select <= tMap_ZuiQian)
            {
                FirstSetU(false);
                FirstSet_AllLearnSkill();
                FirstSet_AllLearnSkill_E();
                FirstSet_AllLearnSkill_Legend();
                EnemyLv = 0;
                // Starting a world-0 map resets the progress counter that show_MapName shows for
                // the current map.
                tMapPass_ZuiQian = 0;
                tEnemySet = tEnemySet_All[tMap_Select];
                Save();
                //关闭其他打开的页面
                image_Main.gameObject.SetActive(false);
                image_LearnSkill.gameObject.SetActive(false);
                Image_DestroySkill.gameObject.SetActive(false);
                close_Setting();
                if_HaveWatchAd_ReadomLearn_Max = 2;
                if_HaveWatchAd_ReadomLearn = 0;
                show_text_if_HaveWatchAd_ReadomLearn();
                btn_if_HaveWatchAd_ReadomLearn.gameObject.SetActive(true);
                slider_Hp[1].value = slider_Hp[1].maxValue;
                slider_Energy[1].value = 0;
                text_Hp[1].text = "即将启程";
                image_Enemy.sprite = sprite_MapIcon;
                show_GuanQia();
                // Map 0 goes straight to show_Learn; later maps show the first-ads image instead.
                if (tMap_Select >= 1)
                {
                    Show_Image_FirstADS();

                }
                else
                {
                    show_Learn();
                }
                // Maps at index 6 and above also grant Skill_XiaoChengZhangYi to tFighter[0].
                if (tMap_Select >= 6)
                {
                    LearnSkill(tFighter[0], new Skill_XiaoChengZhangYi());

                }
                tSound_BGM_Main.Stop();
                play_Sound_BGM_Fight();
            }
            else
            {
                show_News("请先通关前面世界");
            }
        }
        beforeFight_SetU();
    }
    #region 角色购买相关
    #region 关闭全部打开的
    /// <summary>
    /// Hides the training panel and closes the buy screen, both purchase dialogs and settings, so
    /// each main-menu screen opens alone.
    /// </summary>
    private void close_AllMainScene()
    {
        image_XunLian.gameObject.SetActive(false);
        click_CloseShowBuyMan();
        click_BuyMan_Minion_No();
        click_BuyMan_Boss_No();
        close_Setting();

    }
    #endregion

    #region 改变按钮颜色的
    private void GameTitle_TimeByTimeChangeColor()
    {
        // Reschedules itself through Timer.Wait every 0.03s while FightIsEnd is true. Once a tick
        // finds it false, the loop stops and must be called again to restart. Each RGB channel
        // moves by its own step and bounces off 0 and 255. For example, a channel at 254 with step
        // 2 reaches 256, is clamped to 255, and gets a new step of -1 or -2.
        Timer.Wait(0.03, new TimerHandle(() =>
        {
            if (FightIsEnd == true)
            {
                for (int i = 0; i < 3; i++)
                {
                    color_GameTitle_int[i] += color_GameTitle_FangXiang[i];
                    if (color_GameTitle_int[i] <= 0)
                    {
                        color_GameTitle_int[i] = 0;
                        color_GameTitle_FangXiang[i] = UnityEngine.Random.Range(1, 3);//颜色值逐渐改变
                    }
                    if (color_GameTitle_int[i] >= 255)
                    {
                        color_GameTitle_int[i] = 255;
                        color_GameTitle_FangXiang[i] = UnityEngine.Random.Range(-2, 0);//颜色值逐渐改变
                    }
                }

                // The 0..255 channel values become 0..1 floats at full alpha, and the same colour
                // is applied to the title and the start button.
                Color newColor = new Color(color_GameTitle_int[0] / 255.0f, color_GameTitle_int[1] / 255.0f, color_GameTitle_int[2] / 255.0f, 1f);

                image_GameTitle.color = newColor;
                btn_Start.image.color = newColor;
                GameTitle_TimeByTimeChangeColor();
            }

        }));
    }
    /// <summary>
    /// Returns a nonzero step from {-2, -1, 1, 2}, with each sign equally likely; the int Range max
    /// is exclusive.
    /// </summary>
    private int Set_color_GameTitle_FangXiang()
    {
        if (UnityEngine.Random.Range(0, 2) == 0)
        {
            return UnityEngine.Random.Range(-2, 0);//颜色值逐渐改变
        }
        return UnityEngine.Random.Range(1, 3);
    }
    #endregion
    #region 寻练
    public void click_showXunLian()
    {
        // Training opens only once tMap_ZuiQian >= 1. Prices are recomputed before the four
        // entries are written.
        if (tMap_ZuiQian >= 1)
        {
            close_AllMainScene();
            SetXunLianPrice();
            image_XunLian.gameObject.SetActive(true);
            for (int i = 0; i < 4; i++)
            {
                text_XunLian_Lv[i].text = XunLian_Lv[i] + "/" + XunLian_MaxLv[i];
                text_XunLian_Price[i].text = XunLian_Price[i].ToString();
            }
            text_XunLian_Gold.text = tGold.ToString();
        }
        else
        {
            show_News("通关第一世界后开放！");
        }

    }
    private void SetXunLianPrice()
    {
        // Prices rise linearly with level: HpMax costs 100 + lv, Power 3000 + 300·lv, Att_CD 1000
        // + 100·lv and Crt 2000 + 200·lv. For example, Power at level 2 costs 3600.
        XunLian_Price[(int)XunLianPart.HpMax] = 100 + XunLian_Lv[(int)XunLianPart.HpMax];
        XunLian_Price[(int)XunLianPart.Power] = 3000 + XunLian_Lv[(int)XunLianPart.Power] * 300;
        XunLian_Price[(int)XunLianPart.Att_CD] = 1000 + XunLian_Lv[(int)XunLianPart.Att_CD] * 100;
        XunLian_Price[(int)XunLianPart.Crt] = 2000 + XunLian_Lv[(int)XunLianPart.Crt] * 200;
    }
    public void click_XunLian(int which)
    {
        // The level cap is checked before gold. On success the screen is rebuilt through
        // click_showXunLian, which also closes the other main screens, so the level, price and
        // gold labels show the new values.
        if (XunLian_Lv[which] < XunLian_MaxLv[which])
        {
            if (tGold >= XunLian_Price[which])
            {
                tGold -= XunLian_Price[which];
                XunLian_Lv[which]++;
                click_showXunLian();
                play_Sound_Upgrade();
                Save();
            }
            else { show_News("金币不足"); }
        }
        else
        {
            show_News("该项已满级！"); 
        }
    }
    #endregion
    #region 购买角色
    public void click_ShowBuyMan()
    {
        close_AllMainScene();
        show_BuyMan();
    }
    /// <summary>
    /// 显示购买角色的界面
    /// </summary>
    private void show_BuyMan()
    {
        // The info pane starts on the character currently in use.
        BuyMan_isShowingWhich = which_isU;
        show_Gold_buyMan();
        Image_BuyMan.gameObject.SetActive(true);
        show_BuyMan_Info();
        images_All_Buy_Man = new List<Image>();
        // 247 entries are built in index order: 0..196 are the 197 minions and 197..246 the 50
        // bosses. Because each is added in order, an entry's position in images_All_Buy_Man equals
        // its character index, which click_BuyOrUsed and the purchase handlers rely on. The
        // content height is fixed at 7510.
        for (int i = 0; i < 247; i++)
        {
            Add_BuyManOne(i);
        }
        Content_BuyMan.GetComponent<RectTransform>().sizeDelta = new Vector2(596, 150 + 10 + 7350);

    }
    private void Add_BuyManOne(int which)
    {
        Image aMan_BuyMan = Instantiate(pf_Image_Buy_Man);//是pf_Image_Buy_Man
        aMan_BuyMan.transform.SetParent(Content_BuyMan.transform);
        if (which < 197)
        {
            aMan_BuyMan.sprite = sprite_Minion[which];
        }
        else
        {
            aMan_BuyMan.sprite = sprite_Boss[which - 197];
        }
        // An entry has three states. An unseen character is blacked out and labelled unknown with
        // no price icon. A seen but unbought one shows its price. A bought one shows "current" for
        // which_isU or "select" otherwise, with the price icon hidden.
        if (If_Buy_tMan_Appear[which] == 1)
        {
            if (If_Buy_tMan[which] == 0)
            {
                aMan_BuyMan.GetComponent<SelfUI_BuyMan>().text_Price.text = BuyMan_Price[which].ToString();
            }
            else
            {
                if (which == which_isU)
                {
                    aMan_BuyMan.GetComponent<SelfUI_BuyMan>().text_Price.text = "当前";
                }
                else
                {
                    aMan_BuyMan.GetComponent<SelfUI_BuyMan>().text_Price.text = "选用";
                }
                aMan_BuyMan.GetComponent<SelfUI_BuyMan>().image_PriceIcon.gameObject.SetActive(false);
            }

        }
        else
        {
            aMan_BuyMan.color = new Color(0, 0, 0);
            aMan_BuyMan.GetComponent<SelfUI_BuyMan>().image_PriceIcon.gameObject.SetActive(false);
            aMan_BuyMan.GetComponent<SelfUI_BuyMan>().text_Price.text = "未知";
        }

        aMan_BuyMan.GetComponent<RectTransform>().localScale = new Vector2(1, 1);
        // Tapping the entry only shows its info, while its inner button buys it or switches to it.
        aMan_BuyMan.GetComponent<Button>().onClick.AddListener(delegate { click_BuyMan_One(which); });
        aMan_BuyMan.GetComponent<SelfUI_BuyMan>().btn_BuyOrUsed.onClick.AddListener(delegate { click_BuyOrUsed(which); });

        images_All_Buy_Man.Add(aMan_BuyMan);
    }
    public void click_BuyMan_One(int which)
    {
        BuyMan_isShowingWhich = which;
        show_BuyMan_Info();
    }
    public void click_CloseShowBuyMan()
    {
        // Destroys every built entry and empties the list; the panel is then hidden.
        for (int i = 0; i < images_All_Buy_Man.Count; i++)
        {
            Destroy(images_All_Buy_Man[i].gameObject);
        }
        images_All_Buy_Man.Clear();
        Image_BuyMan.gameObject.SetActive(false);
    }
    private void show_BuyMan_Info()//0hp,1power,2attcd,3crt,4evd,五技能
    {
        // Minions use sprite_Minion directly, and bosses use sprite_Boss offset by 197, the same
        // split as Add_BuyManOne.
        if (BuyMan_isShowingWhich < 197)
        {
            Image_BuyMan_tMan.sprite = sprite_Minion[BuyMan_isShowingWhich];

        }
        else
        {
            Image_BuyMan_tMan.sprite = sprite_Boss[BuyMan_isShowingWhich - 197];
        }
        if (If_Buy_tMan_Appear[BuyMan_isShowingWhich] == 1)
        {
            Image_BuyMan_tMan.color = new Color(1, 1, 1);
            BuyMan_ManInfo[(int)ShuXingInBuyMan.HpMax].text = Man_HpMax[BuyMan_isShowingWhich].ToString();
            BuyMan_ManInfo[(int)ShuXingInBuyMan.Power].text = Man_Power[BuyMan_isShowingWhich].ToString();
            BuyMan_ManInfo[(int)ShuXingInBuyMan.Att_CD].text = Man_AttCD[BuyMan_isShowingWhich] + "%";
            BuyMan_ManInfo[(int)ShuXingInBuyMan.Crt].text = Man_Crt[BuyMan_isShowingWhich].ToString();
            BuyMan_ManInfo[(int)ShuXingInBuyMan.Evd].text = Man_Evd[BuyMan_isShowingWhich].ToString();
            string atBuyMan_SkillInfo = "";
            // Each skill slot that is null is left out. Skill 0 is followed by a newline and skill
            // 1 is appended after it.
            if (Man_Skill_0[BuyMan_isShowingWhich] != null)
            {
                atBuyMan_SkillInfo = Man_Skill_0[BuyMan_isShowingWhich].Name + "：" + Man_Skill_0[BuyMan_isShowingWhich].Info + "\n";
            }
            if (Man_Skill_1[BuyMan_isShowingWhich] != null)
            {
                atBuyMan_SkillInfo = atBuyMan_SkillInfo + Man_Skill_1[BuyMan_isShowingWhich].Name + "：" + Man_Skill_1[BuyMan_isShowingWhich].Info;
            }
            BuyMan_ManInfo[(int)ShuXingInBuyMan.Skill].text = atBuyMan_SkillInfo;
        }
        else
        {
            // Each pass writes "???" to one field and then sets the skill field. As a result the
            // skill field ends with the unknown-character text while the other fields read "???".
            for (int i = 0; i < 6; i++)
            {
                BuyMan_ManInfo[i].text = "???";
                BuyMan_ManInfo[(int)ShuXingInBuyMan.Skill].text = "该角色未知";
                Image_BuyMan_tMan.color = new Color(0, 0, 0);
            }
        }
    }
    /// <summary>
    /// The info pane is refreshed first. An unseen character only gets a news message, an unbought
    /// one opens the minion or boss purchase dialog, and an owned one that isn't current becomes
    /// which_isU. Tapping the current character changes nothing more.
    /// </summary>
    public void click_BuyOrUsed(int which)
    {
        click_BuyMan_One(which);
        if (If_Buy_tMan_Appear[which] == 1)
        {
            if (If_Buy_tMan[which] == 0)
            {
                if (which < 197)
                {
                    show_BuyMan_Minion();
                }
                else
                {
                    show_BuyMan_Boss();
                }
            }
            else
            {
                if (which != which_isU)
                {
                    // The old current entry is relabelled before which_isU changes, because the
                    // lookup uses the old index.
                    images_All_Buy_Man[which_isU].GetComponent<SelfUI_BuyMan>().text_Price.text = "选用";
                    which_isU = which;
                    BuyMan_isShowingWhich = which;
                    images_All_Buy_Man[which].GetComponent<SelfUI_BuyMan>().text_Price.text = "当前";
                    show_BuyMan_Info();
                    Save();
                    show_News("成功切换！");
                }
            }
        }
        else { show_News("暂没遇到该角色"); }
    }
    /// <summary>
    /// 显示身上的金币
    /// </summary>
    private void show_Gold_buyMan()
    {
        text_Gold_BuyMan.text = tGold.ToString();
    }
    /// <summary>
    /// 显示小怪的购买窗口
    /// </summary>
    private void show_BuyMan_Minion()
    {
        image_BuyMan_Minion.gameObject.SetActive(true);
        image_BuyMan_Minion_tMan.sprite = sprite_Minion[BuyMan_isShowingWhich];
        text_BuyMan_Minion_Price.text = "花费 " + BuyMan_Price[BuyMan_isShowingWhich] + " ";

    }
    public void click_BuyMan_Minion_Yes()
    {
        // A purchase deducts gold, marks the character as owned, relabels its entry to "select"
        // and saves. It does not make the character current.
        if (tGold >= BuyMan_Price[BuyMan_isShowingWhich])
        {
            tGold = tGold - BuyMan_Price[BuyMan_isShowingWhich];
            show_Gold_buyMan();
            If_Buy_tMan[BuyMan_isShowingWhich] = 1;
            images_All_Buy_Man[BuyMan_isShowingWhich].GetComponent<SelfUI_BuyMan>().text_Price.text = "选用";
            images_All_Buy_Man[BuyMan_isShowingWhich].GetComponent<SelfUI_BuyMan>().image_PriceIcon.gameObject.SetActive(false);
            Save();
            show_News("购买成功！");
            play_Sound_BuyMan();
            click_BuyMan_Minion_No();
        }
        else
        {
            show_News("金币不足！");
        }
    }
    public void click_BuyMan_Minion_No()
    {
        image_BuyMan_Minion.gameObject.SetActive(false);
    }
    /// <summary>
    /// 显示Boss的购买窗口
    /// </summary>
    private void show_BuyMan_Boss()
    {
        image_BuyMan_Boss.gameObject.SetActive(true);
        image_BuyMan_Boss_tMan.sprite = sprite_Boss[BuyMan_isShowingWhich - 197];
        text_BuyMan_Boss_Price.text = "花费 " + BuyMan_Price[BuyMan_isShowingWhich] + " ";
        for (int i = 0; i < 4; i++)
        {
            image_BuyMan_Boss_tNeedMan[i].gameObject.SetActive(false);
        }
        // BuyBoss_needMan is indexed by the boss offset, and its values are minion indices. All
        // four requirement slots are hidden first, then one slot is shown for each requirement.
        int[] a_tManNeed = BuyBoss_needMan[BuyMan_isShowingWhich - 197];
        for (int i = 0; i < a_tManNeed.Length; i++)
        {
            image_BuyMan_Boss_tNeedMan[i].gameObject.SetActive(true);
            image_BuyMan_Boss_tNeedMan[i].sprite = sprite_Minion[a_tManNeed[i]];
            // An unseen requirement is blacked out; a seen one, owned or not, is shown normally.
            if (If_Buy_tMan_Appear[a_tManNeed[i]] == 0)
            {
                image_BuyMan_Boss_tNeedMan[i].color = new Color(0, 0, 0);
                text_BuyMan_Boss_ifHave[i].text = "未拥有";
            }
            else if (If_Buy_tMan[a_tManNeed[i]] == 0)
            {
                image_BuyMan_Boss_tNeedMan[i].color = new Color(1, 1, 1);
                text_BuyMan_Boss_ifHave[i].text = "未拥有";
            }
            else
            {
                image_BuyMan_Boss_tNeedMan[i].color = new Color(1, 1, 1);
                text_BuyMan_Boss_ifHave[i].text = "已拥有";
            }
        }
    }
    public void click_BuyMan_Boss_Yes()
    {
        // Every required minion must be owned before gold is checked, and the first one missing
        // stops the loop.
        bool ifHaveAllNeedMan = true;
        int[] a_tManNeed = BuyBoss_needMan[BuyMan_isShowingWhich - 197];
        for (int i = 0; i < a_tManNeed.Length; i++)
        {
            if (If_Buy_tMan[a_tManNeed[i]] == 0)
            {
                ifHaveAllNeedMan = false;
                break;
            }
        }
        if (ifHaveAllNeedMan)
        {
            if (tGold >= BuyMan_Price[BuyMan_isShowingWhich])
            {
                tGold = tGold - BuyMan_Price[BuyMan_isShowingWhich];
                show_Gold_buyMan();
                If_Buy_tMan[BuyMan_isShowingWhich] = 1;
                images_All_Buy_Man[BuyMan_isShowingWhich].GetComponent<SelfUI_BuyMan>().text_Price.text = "选用";
                images_All_Buy_Man[BuyMan_isShowingWhich].GetComponent<SelfUI_BuyMan>().image_PriceIcon.gameObject.SetActive(false);
                Save();
                show_News("购买成功！");
                play_Sound_BuyMan();
                click_BuyMan_Boss_No();
            }
            else
            {
                show_News("金币不足！");
            }
        }
        else
        {
            show_News("未达到购买条件！");
        }
    }
    public void click_BuyMan_Boss_No()
    {
        image_BuyMan_Boss.gameObject.SetActive(false);
    }
    #endregion
    #endregion
}
