/*
 * Sets up the battle scene and runs real-time fights between two fighters: the player in slot 0 of
 * tFighter and the opponent in slot 1. Start allocates every table through FirstSet, then either
 * loads saved progress or writes new-game defaults. It then builds the player's fighter from the
 * per-id stat tables, training levels and equipped items. A fight begins from click_StartFight,
 * which launches self-rescheduling Timer.Wait loops for attacks, energy, stun countdown, buff
 * damage, a late-fight damage phase and the clock. Every loop captures EnemyLv when it schedules
 * itself and continues only while FightIsEnd is false and EnemyLv is unchanged, so ending a fight
 * or changing EnemyLv stops all of them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;
using Random = UnityEngine.Random;
using UnityEngine.SceneManagement;
using ByteDance.Union;

public partial class C_Fight : MonoBehaviour
{
    private int GameVar=0;

    /// <summary>
    /// Set false at the start of each fight. Once it is true, every timed loop in this class stops
    /// rescheduling at its next callback.
    /// </summary>
    public bool FightIsEnd;
    /// <summary>
    /// Index 0 is the player's fighter, rebuilt by setU. Index 1 is the opponent, which StartFight
    /// expects to be filled already.
    /// </summary>
    public BaseMan[] tFighter;
    /// <summary>
    /// Copy of the player's fighter taken at the start of each fight, before fight-start spells,
    /// buffs or damage touch tFighter[0].
    /// </summary>
    public BaseMan tPlayer_YuanBen;
    int[] tEnemySet;
    List<int[]> tEnemySet_All;
    List<int[]> tEnemySet_All_OtherWorld;
    int tMap_Select;
    int tMap_ZuiQian;
    int tMapPass_ZuiQian;
    int tGold;
    int tEquipSuiPian;
    int if_HaveWatchAd_ReadomLearn;//0，没看，1，看了
    int if_HaveWatchAd_ReadomLearn_Max;//0，没看，1，看了
    int whichWorld;//0是普通世界，1是其他世界
    int[] num_otherWorld_TongGuan;
    int ifHaveZengSongSuiPian;//看激励视频送了三片后，就设为1
    public Image image_U_ManSprite;
    public Button Btn_StartFight;
    bool ifCanStartFight;
    /// <summary>
    /// Advanced by TimeByTime_FightTime and reset to 0 by Start_FightTime.
    /// </summary>
    double tFightTime;
    public TextMeshProUGUI TMP_FightTime;
    public Text text_FightTime;
    public Button btn_DamageConsus;
    public Button btn_GiveUp;
    /// <summary>
    /// Each timed loop reads this value when it schedules itself and stops if it differs later, so
    /// a changed value marks a different fight.
    /// </summary>
    public int EnemyLv;
    public Image image_Enemy;
    public Spell_WhenLearn tSpell_WhenLearn;
    public Spell_FightStart tSpell_FightStart;
    public Spell_EveryTime tSpell_EveryTime;
    public Spell_AfterDam tSpell_AfterDam;
    public Spell_AfterBeDam tSpell_AfterBeDam;
    public Spell_ToDamChangeDam tSpell_ToDamChangeDam;
    public Spell_BeDamChangeDam tSpell_BeDamChangeDam;
    public Spell_AfterKill tSpell_AfterKill;
    public Spell_AfterSpellBig tSpell_AfterSpellBig;
    public Spell_WhenEnemyAtt tSpell_WhenEnemyAtt;
    public Spell_ToHealChangeHeal tSpell_ToHealChangeHeal;
    public Spell_BeAddBuffChangeBuff tSpell_BeAddBuffChangeBuff;
    public Image Image_DestroySkill;
    public GameObject Content_DestroySkill;
    public Image pf_Image_DestroySkillInfo;
    List<Image> images_AllDestroySkillInfo;
    public Text text_AlreadySelect_Destroy;
    int DestroySkill_Max;
    int DestroySkill_AppearHow;//本轮有几率出现
    List<int> which_DestroySkills;
    public Text text_SkillInfo_DestroySkill;
    public Image image_LearnSkill;
    public Text[] text_LearnSkill_Info;
    public Text[] text_LearnSkill_AlreadyLearnLv;
    List<BaseSkill> allLearnSkill;
    List<BaseSkill> allLearnSkill_E;
    List<BaseSkill> allLearnSkill_Legend;
    /// <summary>
    /// Three slots, allocated in FirstSet.
    /// </summary>
    BaseSkill[] tLearnSkills;

    bool ifCanClickLearnSkill;
    public Canvas tCanvas;
    public Image pf_Attack;
    public Image[] pf_Attacks;
    Vector2[] Vector2_Man;
    /// <summary>
    /// Four attack origin points filled in FirstSet: indices 0 and 1 sit beside the player, 2 and 3
    /// beside the enemy.
    /// </summary>
    Vector2[] Vector2_Man_Att;
    public Text pf_InManFlyText;
    public TextMeshProUGUI[] pf_InManFlyTMP;
    public Image pf_DamBoom;
    public Slider[] slider_Hp;//0为U，1为E
    public Slider[] slider_Energy;
    public Text[] text_Hp;
    public TextMeshProUGUI TMP_GuanQia;
    public Text text_GuanQia;
    public Image pf_image_News;
    public Text[] text_Buffs_U;
    public Text[] text_Buffs_E;
    public Text[] text_ShuXings_U;
    public Text[] text_ShuXings_E;
    //把这些设为private后inspector里会显示不出来
    public Sprite[] sprite_Boss;
    public Sprite[] sprite_Minion;
    public Sprite sprite_MapIcon;
    public Sprite[] sprite_Equip;
    public Image Image_ManAllSkill;
    public GameObject Content_ManAllSkill;
    public Image pf_Image_ManSkillInfo;
    public Text[] text_ManShuXing;
    public Button btn_ShowManAllSkill;
    List<Image> images_AllSkillInfo;
    bool ifShowingManAllSkill;
    public Text text_SkillInfo;
    //TimeByTime_Fight
    public Image image_Main;
    public Image image_World;//选择关卡
    public Sprite[] sprite_World;
    public Sprite[] sprite_World_OtherWorld;
    public Text text_Map_Name;
    public Text text_MapPass;
    public Button[] btn_AddAndMin;
    public Image image_SelectWorld;
    public Text[] text_selectWorld_Selected;
    public Text text_SelectWorldName;
    public Image image_GameTitle;//最一开始的两个半圆
    public Button btn_Start;
    int[] color_GameTitle_int;
    int[] color_GameTitle_FangXiang;
    public Image image_XunLian;
    public Text text_XunLian_Gold;
    public Text[] text_XunLian_Lv;
    public Text[] text_XunLian_Price;
    public int[] XunLian_MaxLv;
    public int[] XunLian_Lv;
    public int[] XunLian_Price;
    public Image Image_BuyMan;
    public GameObject Content_BuyMan;
    public Image pf_Image_Buy_Man;
    public Image Image_BuyMan_tMan;
    List<Image> images_All_Buy_Man;
    public Text[] BuyMan_ManInfo;
    int[] If_Buy_tMan;
    int[] If_Buy_tMan_Appear;
    int[] BuyMan_Price;
    /// <summary>
    /// The Man_ tables, BuyMan_Price and both If_Buy_ arrays all have 247 entries, indexed by the
    /// same fighter id that which_isU holds.
    /// </summary>
    int[] Man_HpMax;
    int[] Man_Power;
    int[] Man_AttCD;//进化数字0是目前进化详情
    int[] Man_Crt;
    int[] Man_Evd;
    BaseSkill[] Man_Skill_0;
    BaseSkill[] Man_Skill_1;//0是U，1是E
    /// <summary>
    /// Id of the player's chosen fighter. Ids below 197 use sprite_Minion, and ids from 197 take
    /// sprite_Boss at id minus 197. A new save starts at 70.
    /// </summary>
    int which_isU;
    int BuyMan_isShowingWhich;
    public Text text_Gold_BuyMan;
    public Image image_BuyMan_Minion;
    public Image image_BuyMan_Minion_tMan;
    public Text text_BuyMan_Minion_Price;
    public Image image_BuyMan_Boss;
    public Image image_BuyMan_Boss_tMan;
    public Image[] image_BuyMan_Boss_tNeedMan;
    public Text text_BuyMan_Boss_Price;//金币购买花费
    public Text[] text_BuyMan_Boss_ifHave;
    tEquipSaveData atEquipSaveData;
    public string SavePrefKey = "att";
    bool saveIsTooMuch;
    public BaseSkill[] All_Equip_Skills;
    List<int> ints_AllCanApearEquipSkill;
    List<int[]> BuyBoss_needMan;
    public List<BaseEquip> Equip_canBuy_All;
    public List<BaseEquip> Equip_canBuy_One;
    public List<BaseEquip> Equip_canBuy_Two;
    public List<BaseEquip> Equip_canBuy_Three;
    public List<BaseEquip> Equip_canBuy_Four;
    public List<BaseEquip> Equip_canBuy_Five;
    public List<BaseEquip> Equip_canBuy_Six;

    public Image image_FirstADS;
    public Text text_FirstADS_WatchHowTime;
    int TodayHowTime_AD_FirstADS;
    int time_TodayHowTime_AD_FirstADS;
    public Button btn_if_HaveWatchAd_ReadomLearn;
    public Text text_if_HaveWatchAd_ReadomLearn;
    public Button btn_AD_GetGold;
    int time_AD_GetGold;
    int TodayHowTime_AD_GetGold;
    int time_TodayHowTime_AD_GetGold;
    public Text text_AD_GetGold;
    public Text text_AD_GetGold_CD;
    bool ifIsShowingAD_GetGoldJieMian;
    public Image image_Help;
    public Image image_Help_Fight;
    public Button btn_Help;
    public Image image_Setting;
    public Button btn_Setting_inFight;
    public Slider slider_musicVol;
    public Text text_musicVol;
    public Slider slider_musicVol_2;
    public Text text_musicVol_2;
    bool isShowing_Setting;
    public AudioSource tSound_BGM_Main;
    public AudioSource tSound_BGM_Fight;
    public AudioSource tSound_Gold;
    public AudioSource tSound_Upgrade;
    public AudioSource tSound_BuyMan;
    public AudioSource tSound_MapWin;
    public AudioSource tSound_FightWin;
    public Image image_MainWindow_Equip;
    public GameObject Content_Equip;
    public Image Image_Equip_tMan;
    public Image[] image_InEquip;
    public Text[] text_InEquipName;
    public Text[] text_InEquipStar;
    public Text[] text_ManShuXing_Equip;
    public Button pf_Btn_Equip;
    List<Button> images_AllEquipBtn;
    /// <summary>
    /// Six equipment slots. A null slot is empty, and setU skips it.
    /// </summary>
    BaseEquip[] tEquipIn;
    public List<BaseEquip> U_AllEquip;
    public Image Image_tSelectEquip_Info;
    public Image Image_tSelectEquip_Info_tEquipImage;
    public Text[] text_tSelectEquip_Info_texts;
    BaseEquip tEquip_Showing;
    public Image image_MakeEquip;
    public Text text_how_EquipSuiPian;
    public Text text_how_EquipSuiPian_WaiMianJieMian;
    int uCanGetHowMuchEquip;
    public Image image_FenJieEquip;
    public Image image_FenJieEquip_tEquipImage;
    public Text[] texts_FenJieEquip;
    public Image image_DamageCensus;
    public GameObject Content_DamageCensus;
    public Image pf_Image_DamageCensus_One;
    public Button[] btn_CensusBtn;
    List<Image> images_DamageCensus_All;
    /// <summary>
    /// Six per-fight damage lists, recreated empty by StartFight so each fight's census starts from
    /// nothing.
    /// </summary>
    List<BaseDamageCensus> DamageCensus_0;
    List<BaseDamageCensus> DamageCensus_1;
    List<BaseDamageCensus> DamageCensus_2;
    List<BaseDamageCensus> DamageCensus_3;
    List<BaseDamageCensus> DamageCensus_4;
    List<BaseDamageCensus> DamageCensus_5;
    int DamageCensus_isShowingWho;
    Color tSelect_CensusBtn_color;
    public Button[] btn_CensusBtn_ShowWho;

    private static C_Fight _C_Fight;

    //【可修改数据】
    public static int JinJieNeedLv;//进阶需求的等级，如10，就意味着小怪和Boss都是10级开放进阶
    /// <summary>
    /// FirstSet sets this to 0.2 and JinJieNeedLv to 5. Both are static, so every instance shares
    /// them.
    /// </summary>
    public static double JinJieBeiShu;
    CSJ_AD tCSJ_AD;
    CSJ_AD_RandomLearn tCSJ_AD_RandomLearn;
    CSJ_AD_GetGold tCSJ_AD_GetGold;
    /// <summary>
    /// Unity entry point. FirstSet must come first because it allocates the arrays that Load or the
    /// new-game defaults write into. Only after one of those has set which_isU, training levels and
    /// equipment can setU build the player.
    /// </summary>
    private void Start()
    {
        Application.targetFrameRate = 60;
        // Presizes DOTween's pools for 500 tweeners and 50 sequences before any tween is created.
        DOTween.Init().SetCapacity(500, 50);
        FirstSet();
        // The presence of this key alone decides between loading and creating a save; its stored
        // value is not read here.
        if (PlayerPrefs.HasKey("IfHaveSaveData"))
        {
            Load();
        }
        else
        {
            // New-game defaults: no map progress, 2000 gold and 70 equipment fragments. Fighter id
            // 70 is marked 1 in both If_Buy_ arrays and selected. Both other-world counters are
            // zeroed and both music sliders set to 0.
            tMap_ZuiQian = 0;
            tMapPass_ZuiQian = 0;
            tGold = 2000;
            If_Buy_tMan[70] = 1;
            If_Buy_tMan_Appear[70] = 1;
            tEquipSuiPian = 70;
            ifHaveZengSongSuiPian = 1;
            for (int i = 0; i < num_otherWorld_TongGuan.Length; i++)
            {
                num_otherWorld_TongGuan[i] = 0;
            }
            which_isU = 70;
            slider_musicVol.value = 0;
            slider_musicVol_2.value = 0;
            Save();
        }
        show_MapName();
        show_btn_AD_GetGold();
        TimeByTime_AD_GetGold();
        // Builds tFighter[0] with equipment. Unlike FirstSetU, this call does not touch the sprite
        // or the bars.
        setU(true);

        // Random.Range with int arguments excludes the upper bound, so each RGB channel starts
        // between 0 and 255. Each channel also gets its own direction before the title colour loop
        // starts.
        color_GameTitle_int = new int[] { Random.Range(0, 256), Random.Range(0, 256), Random.Range(0, 256) };
        color_GameTitle_FangXiang = new int[]{ Set_color_GameTitle_FangXiang(), Set_color_GameTitle_FangXiang(),
            Set_color_GameTitle_FangXiang()};
        GameTitle_TimeByTimeChangeColor();
    }
    /// <summary>
    /// Allocates every table and list, fills the fixed data tables, creates the three ad helpers
    /// and sets the two static JinJie values. It runs once from Start and must precede any code
    /// that indexes the 247-entry fighter tables, tEquipIn or tFighter.
    /// </summary>
    void FirstSet()
    {
        JinJieNeedLv = 5;
        JinJieBeiShu = 0.2;//20%
        //分配下面要填的表
        tFighter = new BaseMan[2];
        Man_HpMax = new int[247];
        Man_Power = new int[247];
        Man_AttCD = new int[247];
        Man_Crt = new int[247];
        Man_Evd = new int[247];
        Man_Skill_0 = new BaseSkill[247];
        Man_Skill_1 = new BaseSkill[247];
        BuyMan_Price = new int[247];
        If_Buy_tMan = new int[247];
        If_Buy_tMan_Appear = new int[247];
        tEnemySet_All = new List<int[]>();
        tEnemySet_All_OtherWorld = new List<int[]>();
        num_otherWorld_TongGuan = new int[2];
        tLearnSkills = new BaseSkill[3];
        tEquipIn = new BaseEquip[6];
        All_Equip_Skills = new BaseSkill[131];
        ints_AllCanApearEquipSkill = new List<int>();
        BuyBoss_needMan = new List<int[]>();
        Equip_canBuy_All = new List<BaseEquip>();
        Equip_canBuy_One = new List<BaseEquip>();
        Equip_canBuy_Two = new List<BaseEquip>();
        Equip_canBuy_Three = new List<BaseEquip>();
        Equip_canBuy_Four = new List<BaseEquip>();
        Equip_canBuy_Five = new List<BaseEquip>();
        Equip_canBuy_Six = new List<BaseEquip>();
        U_AllEquip = new List<BaseEquip>();
        images_AllSkillInfo = new List<Image>();
        images_AllDestroySkillInfo = new List<Image>();
        images_All_Buy_Man = new List<Image>();
        images_AllEquipBtn = new List<Button>();
        images_DamageCensus_All = new List<Image>();
        //背包容量
        uCanGetHowMuchEquip = 40;
        tSelect_CensusBtn_color = Color.gray;
        // Where the two fighters stand; attacks leave from beside them.
        Vector2 tU = image_U_ManSprite.transform.localPosition;
        // These are local positions read from the scene once, so moving the fighter images
        // afterwards does not update the stored points.
        Vector2 tE = image_Enemy.transform.localPosition;
        Vector2_Man = new Vector2[] { tU, tE };
        // Player points are offset +80 in x and enemy points -80, each pair 60 above and 60 below
        // the fighter. A player at (-300, 0) gets (-220, 60) and (-220, -60).
        Vector2_Man_Att = new Vector2[] { new Vector2(tU.x + 80, tU.y + 60), new Vector2(tU.x + 80, tU.y - 60), new Vector2(tE.x - 80, tE.y + 60), new Vector2(tE.x - 80, tE.y - 60) };


        FirstSetSpell();
        FirstSetEnemySet_All();
        FirstSet_XunLianMaxLv();
        FirstSet_AllMan();
        FirstSet_BuyBoss_needMan();
        FirstSet_All_Equip_Skills();
        //装备可以随机出的技能
        for (int i = 0; i < All_Equip_Skills.Length; i++)
        {
            // Runs after FirstSet_All_Equip_Skills and adds one candidate index per slot of
            // All_Equip_Skills, 0 through 130, so every equipment skill starts as a possible
            // random pick.
            ints_AllCanApearEquipSkill.Add(i);
        }
        FirstSet_Equip_canBuy_All();
        tCSJ_AD = new CSJ_AD();
        tCSJ_AD_RandomLearn = new CSJ_AD_RandomLearn();
        tCSJ_AD_GetGold = new CSJ_AD_GetGold();
        FirstSet_ADS();
    }
    /// <summary>
    /// Rebuilds the player's fighter through setU, then refreshes the sprite, HP and energy bars
    /// and stage label to match it.
    /// </summary>
    void FirstSetU(bool ifEquip)
    {
        setU(ifEquip);
        //SetU
        if (which_isU < 197)
        {
            // Ids of 197 and above index sprite_Boss at id minus 197, so id 200 shows
            // sprite_Boss[3].
            image_U_ManSprite.sprite = sprite_Minion[which_isU];
        }
        else
        {
            image_U_ManSprite.sprite = sprite_Boss[which_isU - 197];
        }
        // The HP bar maximum follows the freshly built HpMax, which already includes training and,
        // when ifEquip is true, equipment. The energy bar is capped at 1000.
        slider_Hp[0].maxValue = tFighter[0].HpMax;
        slider_Energy[0].maxValue = 1000;
        show_Hp(tFighter[0]);
        show_Energy(tFighter[0]);
        show_GuanQia();
    }
    /// <summary>
    /// Replaces tFighter[0] with a new BaseMan on each call, so buffs, damage and stun from a
    /// previous fight are not carried over. Stats come from the tables at which_isU, then up to two
    /// innate skills, then training levels, then equipment when ifEquip is true.
    /// </summary>
    void setU(bool ifEquip)
    {
        tFighter[0] = new BaseMan();
        tFighter[0].isPlayerMan = true;
        tFighter[0].HpMax = Man_HpMax[which_isU];
        tFighter[0].Hp = tFighter[0].HpMax;
        tFighter[0].Power = Man_Power[which_isU];
        tFighter[0].Attack_CD = Man_AttCD[which_isU];
        tFighter[0].Crt = Man_Crt[which_isU];
        tFighter[0].Evd = Man_Evd[which_isU];
        // Either innate skill slot may be null for a given id; a null slot is skipped.
        if (Man_Skill_0[which_isU] != null)
        {
            LearnSkill(tFighter[0], Man_Skill_0[which_isU]);
        }
        if (Man_Skill_1[which_isU] != null)
        {
            LearnSkill(tFighter[0], Man_Skill_1[which_isU]);
        }
        // Training slots 0 to 3 feed max HP, power, crit and evasion, in that order.
        // Training is applied after the base stats and skills and before equipment.
        change_HPMax(tFighter[0], XunLian_Lv[0]);
        change_Power(tFighter[0], XunLian_Lv[1]);
        change_Crt(tFighter[0], XunLian_Lv[2]);
        change_Evd(tFighter[0], XunLian_Lv[3]);

        // Passing false gives a fighter with training but without equipment bonuses.
        if (ifEquip)
        {
            for (int i = 0; i < 6; i++)
            {
                if (tEquipIn[i] != null)
                {
                    tEquip_In(tEquipIn[i]);
                }
            }
        }
    }
    /// <summary>
    /// Creates one instance of each spell-trigger class, replacing whatever these fields held
    /// before.
    /// </summary>
    void FirstSetSpell()
    {
        tSpell_FightStart = new Spell_FightStart();
        tSpell_WhenLearn = new Spell_WhenLearn();
        tSpell_EveryTime = new Spell_EveryTime();
        tSpell_AfterDam = new Spell_AfterDam();
        tSpell_AfterBeDam = new Spell_AfterBeDam();
        tSpell_ToDamChangeDam = new Spell_ToDamChangeDam();
        tSpell_BeDamChangeDam = new Spell_BeDamChangeDam();
        tSpell_AfterKill = new Spell_AfterKill();
        tSpell_AfterSpellBig = new Spell_AfterSpellBig();
        tSpell_WhenEnemyAtt = new Spell_WhenEnemyAtt();
        tSpell_ToHealChangeHeal = new Spell_ToHealChangeHeal();
        tSpell_BeAddBuffChangeBuff = new Spell_BeAddBuffChangeBuff();
    }
    /// <summary>
    /// Fills eleven rows for the normal world and two for the other world, each row holding five
    /// integers.
    /// </summary>
    void FirstSetEnemySet_All()
    {
        //普通
        tEnemySet_All.Add(new int[]{30, -300, -1 ,10, 1});//1-1，简单，如5 0.1 0 2
        tEnemySet_All.Add(new int[] { 35, -300, -1, 12, 1 });//1-2 5 0.25 0 2
        tEnemySet_All.Add(new int[] { 35, -300, 0, 14, 1 });//1-3 5 0.5 2 2
        tEnemySet_All.Add(new int[] { 40, -250, 0, 16, 1 });//2-1
        tEnemySet_All.Add(new int[] { 40, -250, 0, 18, 1 });//2-2 10 1 2 4
        tEnemySet_All.Add(new int[] { 45, -200, 0, 20, 2 });//2-3
        tEnemySet_All.Add(new int[] { 45, -150, 1, 24, 2 });//3-2
        tEnemySet_All.Add(new int[] { 50, -100, 1, 26, 2 });//3-3  40 6 4 8
        tEnemySet_All.Add(new int[] { 55, -100, 1, 28, 3 });//4-2 65 9 4 15
        tEnemySet_All.Add(new int[] { 60, -50, 2, 32, 3 });//4-3
        tEnemySet_All.Add(new int[] { 60, -50, 2, 35, 3 });//5-1 110 13 6 20
        //其他世界
        tEnemySet_All_OtherWorld.Add(new int[] { 200, -200, 0, 30, 3 });
        tEnemySet_All_OtherWorld.Add(new int[] { 40, -100, 0, 15, 1 });
    }
    /// <summary>
    /// Writes only four entries. FirstSet does not allocate XunLian_MaxLv, so the array must
    /// already exist with at least four elements.
    /// </summary>
    void FirstSet_XunLianMaxLv()
    {
        XunLian_MaxLv[0] = 300;//U血量
        XunLian_MaxLv[1] = 5;
        XunLian_MaxLv[2] = 6;
        XunLian_MaxLv[3] = 6;
    }

    /// <summary>
    /// Button handler. ifCanStartFight is cleared at once, so a second tap cannot start a second
    /// set of loops for the same fight.
    /// </summary>
    public void click_StartFight()
    {
        if (ifCanStartFight)
        {
            ifCanStartFight = false;
            Btn_StartFight.gameObject.SetActive(false);
            btn_ShowManAllSkill.gameObject.SetActive(false);
            btn_GiveUp.gameObject.SetActive(false);
            btn_Help.gameObject.SetActive(false);
            btn_Setting_inFight.gameObject.SetActive(false);
            btn_DamageConsus.gameObject.SetActive(false);
            // The settings panel is closed before the loops start; the skill panel is closed after
            // StartFight, once the fight is running.
            close_Setting();
            StartFight();
            click_CloseShowManAllSkill();
        }
    }
    /// <summary>
    /// Starts one fight between tFighter[0] and tFighter[1], which must both be set up. Each loop
    /// it launches is tied to the current EnemyLv, so it serves this fight only.
    /// </summary>
    void StartFight()
    {
        FightIsEnd = false;
        DamageCensus_0 = new List<BaseDamageCensus>();
        DamageCensus_1 = new List<BaseDamageCensus>();
        DamageCensus_2 = new List<BaseDamageCensus>();
        DamageCensus_3 = new List<BaseDamageCensus>();
        DamageCensus_4 = new List<BaseDamageCensus>();
        DamageCensus_5 = new List<BaseDamageCensus>();

        // The clone is taken before fight-start spells run, so it holds the player's pre-fight
        // state.
        tPlayer_YuanBen = tFighter[0].Clone();

        // Both attack loops start now, but each fighter's first hit comes only after its own
        // attack interval.
        TimeByTime_Attack(tFighter[0], tFighter[1]);
        TimeByTime_Attack(tFighter[1], tFighter[0]);
        for (int i = 0; i < 2; i++)
        {
            // Records a zero-damage normal-attack entry for each side before any hit lands.
            addDamageConsus_Attack(0, i);
            TimeByTime_GetEnergy(tFighter[i]);
            Spell_FightStart_All(tFighter[i]);
            Spell_EveryTime_All(tFighter[i]);
            TimeByTime_minXuanYunTime(tFighter[i]);//减少眩晕时间
        }
        // Buff damage loops run in both directions from the start, even with no stacks. A tick
        // does nothing until buff_1_duzhuang is above zero.
        TimeByTime_DuDam(tFighter[1], tFighter[0]);
        TimeByTime_DuDam(tFighter[0], tFighter[1]);
        // Start_TianLei waits 60 seconds before its damage loop begins, so a fight that ends
        // sooner never reaches it.
        Start_TianLei();
        Start_FightTime();
    }
    /// <summary>
    /// The three addDamageConsus_ methods differ only in their Name label. All use Type 0 and pass
    /// the amount and side straight to Fight_Add_OneDamageCensus.
    /// </summary>
    void addDamageConsus_Attack(int howDam, int who)//0为U，1为E
    {
        BaseDamageCensus tTemp = new BaseDamageCensus();
        tTemp.Name = "普通攻击";
        tTemp.Type = 0;
        tTemp.tNumber = howDam;
        Fight_Add_OneDamageCensus(tTemp, who);
    }
    void addDamageConsus_Du(int howDam, int who)
    {
        BaseDamageCensus tTemp = new BaseDamageCensus();
        tTemp.Name = "毒";
        tTemp.Type = 0;
        tTemp.tNumber = howDam;
        Fight_Add_OneDamageCensus(tTemp, who);
    }
    void addDamageConsus_BigSkill(int howDam, int who)
    {
        BaseDamageCensus tTemp = new BaseDamageCensus();
        tTemp.Name = "大招";
        tTemp.Type = 0;
        tTemp.tNumber = howDam;
        Fight_Add_OneDamageCensus(tTemp, who);
    }
    /// <summary>
    /// Counts a fighter's XuanYun down by 0.02 every 0.02 seconds while it is above zero, so
    /// XuanYun acts as remaining seconds: 1.0 lasts about 50 ticks.
    /// </summary>
    void TimeByTime_minXuanYunTime(BaseMan tMan)
    {
        // Captured once per scheduling. If another fight has started and EnemyLv has moved on,
        // this stale callback stops instead of acting on the new fight.
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(0.02d, delegate ()//Timer用0.02非常安全
        {
            // The loop keeps rescheduling even when XuanYun is zero, so a stun applied later is
            // still counted down.
            if (!FightIsEnd && EnemyLv == tFightIsTheFight)
            {
                if (tMan.XuanYun > 0)
                {
                    change_XuanYun(tMan, -0.02);
                }
                TimeByTime_minXuanYunTime(tMan);
            }
        });
    }
    /// <summary>
    /// The attack interval is 0.1 × 100 / Attack_CD seconds, so a larger Attack_CD attacks faster:
    /// 100 gives 0.1 s, 50 gives 0.2 s and 200 gives 0.05 s. The interval is read each time the
    /// loop reschedules, so a mid-fight Attack_CD change applies from the next hit.
    /// </summary>
    void TimeByTime_Attack(BaseMan Atter, BaseMan BeAtter)
    {
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(0.1d * (100d / Atter.Attack_CD), delegate ()//0.1d最后变大攻速也要比0.16f快
        {
            if (!FightIsEnd && EnemyLv == tFightIsTheFight)
            {
                OneAttack(Atter, BeAtter);
                TimeByTime_Attack(Atter, BeAtter);
            }
        });
    }
    /// <summary>
    /// A stunned attacker (XuanYun above zero) does nothing on this tick: no damage, no energy for
    /// either side and no reaction spell. The attack loop still reschedules.
    /// </summary>
    public void OneAttack(BaseMan Atter, BaseMan BeAtter)
    {
        if (Atter.XuanYun <= 0)
        {
            // Base damage equals the attacker's Power, with Type 0.
            BaseDam tempDam = new BaseDam();
            tempDam.HowDam = Atter.Power;
            tempDam.Type = 0;
            ManAttackOtherMan(Atter, BeAtter, tempDam);
            // Both calls pass positive amounts: the attacker gains 4 energy and the defender 1 per
            // swing.
            ChangeEnergy(Atter, 4);//降低进度
            ChangeEnergy(BeAtter, 1);//增加进度
            // Runs reaction spells with the defender first and the attacker second, using the same
            // damage object given to ManAttackOtherMan.
            Spell_WhenEnemyAtt_All(BeAtter, Atter, tempDam);
        }
    }
    /// <summary>
    /// Adds 4 energy every 0.025 seconds, about 160 per second, so passive gain alone fills the
    /// bar's 1000 maximum in about 6.25 seconds.
    /// </summary>
    void TimeByTime_GetEnergy(BaseMan tMan)
    {
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(0.025d, delegate ()
        {
            if (!FightIsEnd && EnemyLv == tFightIsTheFight)
            {
                ChangeEnergy(tMan, 4);
                TimeByTime_GetEnergy(tMan);
            }
        });
    }
    /// <summary>
    /// Every 0.5 seconds, applies one buff_1_duzhuang tick to BeDuer, credited to MakeDuer.
    /// </summary>
    void TimeByTime_DuDam(BaseMan BeDuer, BaseMan MakeDuer)
    {
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(0.5d, delegate ()
        {
            if (!FightIsEnd && EnemyLv == tFightIsTheFight)
            {
                OneDuDam(BeDuer, MakeDuer);
                TimeByTime_DuDam(BeDuer, MakeDuer);
            }
        });
    }
    /// <summary>
    /// Damage equals the current buff_1_duzhuang stack, with Type 3. Afterwards the stack drops by
    /// 3 plus a tenth of itself, truncated. Example: 50 stacks deal 50 and drop by 3 + 5 = 8 to 42;
    /// 5 stacks deal 5 and drop by 3 + 0 = 3 to 2.
    /// </summary>
    public void OneDuDam(BaseMan BeDuer, BaseMan MakeDuer)
    {
        if (BeDuer.Buffs[(int)C_Buffs.buff_1_duzhuang] > 0)
        {
            BaseDam tempDam = new BaseDam();
            tempDam.HowDam = BeDuer.Buffs[(int)C_Buffs.buff_1_duzhuang];
            tempDam.Type = 3;
            CostHP(BeDuer, MakeDuer, tempDam);
            int howX = -(3 + (int)(BeDuer.Buffs[(int)C_Buffs.buff_1_duzhuang] * 0.1));
            change_Buff(BeDuer, (int)C_Buffs.buff_1_duzhuang, howX);
            // The census entry goes to the side given by MakeDuer.Where, the fighter credited with
            // the buff, not the one that lost HP.
            addDamageConsus_Du(tempDam.HowDam, MakeDuer.Where);
        }
    }
    /// <summary>
    /// Waits 60 seconds once, then starts TimeByTime_TianLei only if the same fight is still
    /// running.
    /// </summary>
    void Start_TianLei()
    {
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(60d, delegate ()
        {
            if (!FightIsEnd && EnemyLv == tFightIsTheFight)
            {
                TimeByTime_TianLei();
            }
        });
    }
    /// <summary>
    /// Every 0.2 seconds both fighters lose a quarter of their own HpMax with Type 2, the enemy
    /// first, each credited to the other. With unmodified damage, a fighter at 1000 HpMax loses 250
    /// per tick and goes from full to zero in four ticks, 0.8 s.
    /// </summary>
    void TimeByTime_TianLei()
    {
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(0.2d, delegate ()
        {
            if (!FightIsEnd && EnemyLv == tFightIsTheFight)
            {
                BaseDam tempDam = new BaseDam();
                // The int cast truncates, so HpMax 1003 gives 250.
                tempDam.HowDam = (int)(tFighter[1].HpMax * 0.25);
                tempDam.Type = 2;
                CostHP(tFighter[1], tFighter[0], tempDam);
                BaseDam tempDam2 = new BaseDam();
                tempDam2.HowDam = (int)(tFighter[0].HpMax * 0.25);
                tempDam2.Type = 2;
                CostHP(tFighter[0], tFighter[1], tempDam2);
                TimeByTime_TianLei();
            }
        });
    }
    /// <summary>
    /// Resets and shows the counter, then starts its loop.
    /// </summary>
    void Start_FightTime()
    {
        tFightTime = 0;
        show_FightTime();
        TimeByTime_FightTime();
    }
    void TimeByTime_FightTime()
    {
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(0.01d, delegate ()
        {
            if (!FightIsEnd && EnemyLv == tFightIsTheFight)
            {
                // Adds a fixed 0.017 per callback instead of reading elapsed time, so the shown
                // value follows how often the callback fires.
                tFightTime += 0.017d;//1/60
                show_FightTime();
                TimeByTime_FightTime();
            }
        });
    }
    /// <summary>
    /// The format "#0.00" always shows two decimals and at least one integer digit, so 3.4 appears
    /// as 3.40.
    /// </summary>
    void show_FightTime()
    {
        text_FightTime.text = tFightTime.ToString("#0.00");
    }
    /// <summary>
    /// Closes the settings panel first, then ends the fight as a loss through FightLose.
    /// </summary>
    public void click_GiveUp()
    {
        close_Setting();
        FightLose();
    }
}
