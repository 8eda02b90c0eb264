/*
 * Covers a run from the main screen: map and world choice, locks, the first-ad panel, the skill
 * offer and removal screen, real-time fights, win and loss pay, the skills panel and damage
 * statistics. The first tests drive a Player by commands and read the dumped screen. The rest
 * build a fight with two bare fighters through Armed and call C_Fight's combat methods directly,
 * with Hit measuring the HP lost. Fight time moves through "wait" commands or FrameLoop.RunFor, so
 * timed effects are checked at fixed points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class RunTests
{
    // Jobs 2 to 10, each from the start through the scene and show.

    [Fact]
    public void MapChoiceStepsZeroToTenShowingProgressClearedOrLocked()
    {
        Player player = Play.NewGame();
        // Map_Min at the first map stays there; 0/30 is progress out of that map's 30 enemies.
        string screen = player.Run("click_Map_Min", "show");
        Assert.Contains("text_Map_Name: 第 1 世界", screen);
        Assert.Contains("text_MapPass: 0/30", screen);

        screen = player.Run("click_Map_Add", "show");
        Assert.Contains("text_Map_Name: 第 2 世界", screen);
        // A map past the frontier shows as locked.
        Assert.Contains("text_MapPass: 锁定", screen);

        // With frontier 2 and 7 enemies beaten, the first map reads cleared at 30/30 and the
        // frontier map, the third, reads 7/35.
        player.fight.Set("tMap_ZuiQian", 2);
        player.fight.Set("tMapPass_ZuiQian", 7);
        screen = player.Run("click_Map_Min", "show");
        Assert.Contains("text_MapPass: 30/30", screen);
        screen = player.Run("click_Map_Add", "click_Map_Add", "show");
        Assert.Contains("text_Map_Name: 第 3 世界", screen);
        Assert.Contains("text_MapPass: 7/35", screen);

        // Twelve more steps from the third map would run past the end, but the choice stops at the
        // eleventh.
        for (int i = 0; i < 12; i++) player.Execute("click_Map_Add");
        Assert.Contains("text_Map_Name: 第 11 世界", player.Execute("show"));
    }

    [Fact]
    public void WorldChoiceShowsTheChosenWorldAndSavesIt()
    {
        Player player = Play.NewGame();
        string screen = player.Run("click_SelectWorld", "show");
        Assert.Contains("text_selectWorld_Selected[0]: 当前选择", screen);

        screen = player.Run("click_SelectWorld_Select 2", "show");
        Assert.Contains("text_selectWorld_Selected[2]: 当前选择", screen);
        // The old marker's text is now empty: the line ends right after the colon and space.
        Assert.Contains("text_selectWorld_Selected[0]: \n", screen);

        // OK closes the window, names the far world on the main screen, replaces progress with
        // -·0·-, hides the map step buttons and saves the choice at once.
        screen = player.Run("click_SelectWorld_OK", "show");
        Assert.DoesNotContain("image_SelectWorld", screen);
        Assert.Contains("text_Map_Name: 遥远的征程", screen);
        Assert.Contains("text_MapPass: -·0·-", screen);
        Assert.Contains("text_SelectWorldName: 遥远的征程", screen);
        Assert.DoesNotContain("btn_AddAndMin", screen);
        Assert.Equal(2, PlayerPrefs.GetInt("whichWorld"));

        FrameLoop.Step(0);
        // A new Player on the same save starts in the chosen world.
        Assert.Contains("text_Map_Name: 遥远的征程", Play.Restart().Execute("show"));
    }

    [Fact]
    public void StartingALockedMapOrWorldAnswersWithNewsAndALaterMapAsksForTheAdFirst()
    {
        Player player = Play.NewGame();
        // Map 2 past the frontier, then worlds 1 and 2, each refuse with news naming the clear
        // they need, and the main screen stays.
        Assert.Contains("pf_image_News(Clone): 请先通关前面世界", player.Run("click_Map_Add", "click_Map_Start", "show"));
        Assert.Contains("pf_image_News(Clone): 请先通关原始世界第4世界", player.Run("click_SelectWorld", "click_SelectWorld_Select 1", "click_SelectWorld_OK", "click_Map_Start", "show"));
        string screen = player.Run("click_SelectWorld", "click_SelectWorld_Select 2", "click_SelectWorld_OK", "click_Map_Start", "show");
        Assert.Contains("pf_image_News(Clone): 请先通关原始世界第8世界", screen);
        Assert.Contains("  image_Main", screen);

        // With frontier 1, the second map of world 0 (still selected from the first step) opens,
        // showing the first-ad panel with its skip chance before any skill offer.
        player.fight.Set("tMap_ZuiQian", 1);
        screen = player.Run("click_SelectWorld", "click_SelectWorld_Select 0", "click_SelectWorld_OK", "click_Map_Start", "show");
        Assert.DoesNotContain("  image_Main", screen);
        Assert.Contains("text_FirstADS_WatchHowTime: (当前免看概率:10%)", screen);
        Assert.DoesNotContain("image_LearnSkill", screen);
        // The stage counter runs over the second map's 35 enemies.
        Assert.Contains("text_GuanQia: 1/35", screen);

        // Declining the ad leads straight to the three-skill offer.
        screen = player.Run("click_show_AD_FirstADS_No", "show");
        Assert.DoesNotContain("image_FirstADS", screen);
        Assert.Matches("text_LearnSkill_Info\\[2\\]: \\S", screen);
    }

    [Fact]
    public void LearningASkillSetsUpTheEnemyAndTheStartOnce()
    {
        Player player = Play.NewGame();
        player.Execute("click_Map_Start");
        BaseMan me = player.fight.tFighter[0];
        // The name is read before learning so the test knows what offer 1 held.
        string offered = player.fight.Get<BaseSkill[]>("tLearnSkills")[1].Name;

        string screen = player.Run("click_LearnSkill 1", "show");
        // Learning adds exactly one entry, closes the offer, shows the start button and sets up
        // enemy 1 with its HP, stats and buffs on screen.
        Assert.Equal(1, me.Skills.Count(s => s.Name == offered));
        Assert.DoesNotContain("image_LearnSkill", screen);
        Assert.Contains("  Btn_StartFight", screen);
        BaseMan enemy = player.fight.tFighter[1];
        Assert.Contains("text_Hp[1]: " + enemy.Hp + " / " + enemy.HpMax, screen);
        Assert.Contains("text_ShuXings_E[0]: " + enemy.Power, screen);
        Assert.Contains("text_ShuXings_E[3]: " + enemy.Attack_CD + "%", screen);
        Assert.Contains("text_Buffs_E[0]: 0", screen);

        // A second click on the same offer neither raises the level nor replaces the enemy.
        player.Execute("click_LearnSkill 1");
        Assert.Equal(1, me.Skills.Single(s => s.Name == offered).Lv);
        Assert.Same(enemy, player.fight.tFighter[1]);
    }

    [Fact]
    public void RemovalScreenSelectsUpToTheCapAndTheRemovedSkillsAreNeverOffered()
    {
        Player player = Play.NewGame();
        // Frontier and selected map 5 lead, once the ad is declined, to the removal screen with a
        // cap of 4 among 26 listed skills.
        player.fight.Set("tMap_ZuiQian", 5);
        player.fight.Set("tMap_Select", 5);
        string screen = player.Run("click_Map_Start", "click_show_AD_FirstADS_No", "show");
        Assert.Contains("text_AlreadySelect_Destroy: 已选 0/4", screen);
        Assert.Equal(26, Regex.Matches(screen, "pf_Image_DestroySkillInfo\\(Clone\\)").Count);
        Assert.DoesNotContain("image_LearnSkill", screen);

        // Skill names in tile order, taken from lines of the form "[i]
        // pf_Image_DestroySkillInfo(Clone): name".
        string[] names = Regex.Matches(screen, "\\] pf_Image_DestroySkillInfo\\(Clone\\): (\\S+)").Select(m => m.Groups[1].Value).ToArray();
        // Five clicks against a cap of 4: the fifth, index 4, is refused, and at the cap the hint
        // text is hidden.
        for (int i = 0; i < 5; i++) player.Execute("click " + i);
        screen = player.Execute("show");
        Assert.Contains("text_AlreadySelect_Destroy: 已选 4/4", screen);
        Assert.DoesNotContain("text_SkillInfo_DestroySkill: 可以点击", screen);
        // Clicking a chosen tile deselects it and frees room for index 4, leaving 1 to 4 chosen.
        Assert.Contains("text_AlreadySelect_Destroy: 已选 3/4", player.Run("click 0", "show"));
        Assert.Contains("text_AlreadySelect_Destroy: 已选 4/4", player.Run("click 4", "show"));

        screen = player.Run("click_CloseShowDestroySkill", "show");
        Assert.DoesNotContain("Image_DestroySkill", screen);
        Assert.Matches("text_LearnSkill_Info\\[0\\]: \\S", screen);
        List<BaseSkill> pool = player.fight.Get<List<BaseSkill>>("allLearnSkill");
        // Closing removes the chosen skills 1 to 4 from allLearnSkill, while the deselected skill
        // 0 stays.
        foreach (string name in names.Skip(1).Take(4)) Assert.DoesNotContain(pool, s => s.Name == name);
        Assert.Contains(pool, s => s.Name == names[0]);
    }

    [Fact]
    public void AFightRunsInRealTimeAndAWinOpensTheNextOffer()
    {
        Player player = Play.NewGame();
        player.Run("click_Map_Start", "click_LearnSkill 0");
        BaseMan me = player.fight.tFighter[0];
        BaseMan enemy = player.fight.tFighter[1];
        // Energy starts 10 short of 1000; after 1.2 s of fighting it must lie between 1 and 999.
        me.Energy = 990;
        player.Run("click_StartFight", "wait 1.2");
        string screen = player.Execute("show");
        Assert.DoesNotContain("  Btn_StartFight", screen);
        // The timer must have moved off 0.00, and both sides show a flying damage number, so each
        // has hit the other.
        Assert.Matches("text_FightTime: (?!0\\.00)\\d+\\.\\d\\d", screen);
        Assert.Matches("pf_InManFlyTMP\\[0\\]\\(Clone\\): -\\d+", screen);
        // The enemy's HP is below max, and the shown value matches the live one.
        Assert.DoesNotContain("text_Hp[1]: " + enemy.HpMax + " / " + enemy.HpMax, screen);
        Assert.Contains("text_Hp[1]: " + enemy.Hp + " / " + enemy.HpMax, screen);
        Assert.InRange(me.Energy, 1, 999);
        Assert.Matches("pf_InManFlyTMP\\[1\\]\\(Clone\\): -\\d+", screen);

        // An enemy at 1 HP against huge power falls to the next hit.
        enemy.Hp = 1;
        me.Power = 100000;
        player.Execute("wait 1.5");
        screen = player.Execute("show");
        // The win ends the fight and opens the next offer; progress 1 is saved at once, and the
        // stage counter reads 2/30 after learning.
        Assert.True(player.fight.FightIsEnd);
        Assert.Matches("text_LearnSkill_Info\\[0\\]: \\S", screen);
        Assert.Contains("text_GuanQia: 1/30", screen);
        Assert.Equal(1, player.fight.Get<int>("EnemyLv"));
        Assert.Equal(1, player.fight.Get<int>("tMapPass_ZuiQian"));
        Assert.Equal(1, PlayerPrefs.GetInt("tMapPass_ZuiQian"));
        Assert.Contains("text_GuanQia: 2/30", player.Run("click_LearnSkill 0", "show"));
    }

    [Fact]
    public void BeatingTheLastEnemyPaysGoldUnlocksTheNextMapAndShowsTheStatistics()
    {
        Player player = Play.NewGame();
        player.Run("click_Map_Start", "click_LearnSkill 0");
        // EnemyLv 29 makes this the last of the first map's 30 enemies.
        player.fight.Set("EnemyLv", 29);
        player.fight.tFighter[1].Hp = 1;
        player.fight.tFighter[0].Power = 100000;
        player.Run("click_StartFight", "wait 1.5");
        string screen = player.Execute("show");
        // A first clear pays 550, so gold is 2000 + 550 = 2550, saved with frontier 1; the main
        // screen moves to the second map at 0/35 with the statistics open.
        Assert.Contains("pf_image_News(Clone): 通关！已解锁新地图 | 金币 + 550 | 解锁了新技能！", screen);
        Assert.Contains("  image_Main", screen);
        Assert.Contains("text_Map_Name: 第 2 世界", screen);
        Assert.Contains("text_MapPass: 0/35", screen);
        Assert.Contains("image_DamageCensus", screen);
        Assert.Contains("pf_Image_DamageCensus_One(Clone): 普通攻击", screen);
        Assert.Equal(2550, PlayerPrefs.GetInt("tGold"));
        Assert.Equal(1, PlayerPrefs.GetInt("tMap_ZuiQian"));
    }

    [Fact]
    public void ALostFightPaysGoldAndReturnsToTheMainScreen()
    {
        Player player = Play.NewGame();
        player.Run("click_Map_Start", "click_LearnSkill 0");
        // A player at 1 HP against an enemy with 100000 HP and power loses the first exchange.
        player.fight.Set("EnemyLv", 10);
        player.fight.tFighter[0].Hp = 1;
        player.fight.tFighter[1].HpMax = player.fight.tFighter[1].Hp = 100000;
        player.fight.tFighter[1].Power = 100000;
        player.Run("click_StartFight", "wait 1.5");
        string screen = player.Execute("show");
        // A loss at EnemyLv 10 on the first map pays 120: 2000 + 120 = 2120.
        Assert.Contains("pf_image_News(Clone): 再接再厉! |  | 金币 + 120", screen);
        Assert.Contains("  image_Main", screen);
        Assert.Contains("image_DamageCensus", screen);
        Assert.Equal(2120, PlayerPrefs.GetInt("tGold"));
    }

    [Fact]
    public void GivingUpEndsTheRunAsALoss()
    {
        Player player = Play.NewGame();
        player.Run("click_Map_Start", "click_LearnSkill 0");
        player.fight.Set("EnemyLv", 3);
        string screen = player.Run("click_GiveUp", "show");
        // Giving up at EnemyLv 3 pays 36 as a loss would, ends the fight and hides the start
        // button.
        Assert.Contains("pf_image_News(Clone): 再接再厉! |  | 金币 + 36", screen);
        Assert.Contains("  image_Main", screen);
        Assert.DoesNotContain("Btn_StartFight", screen);
        Assert.Contains("image_DamageCensus", screen);
        Assert.True(player.fight.FightIsEnd);
        Assert.Equal(2036, PlayerPrefs.GetInt("tGold"));
    }

    [Fact]
    public void OwnSkillsPanelTogglesAndATileShowsTheSkillsInfo()
    {
        Player player = Play.NewGame();
        player.Run("click_Map_Start", "click_LearnSkill 0");
        BaseSkill skill = player.fight.tFighter[0].Skills[0];
        string screen = player.Run("click_show_ManAllSkill", "show");
        // The offered skill may be one that raises max HP when learned.
        Assert.Contains("text_ManShuXing[0]: " + player.fight.tFighter[0].HpMax, screen);
        Assert.Contains("text_SkillInfo: 可以点击一个来查看详情", screen);
        Assert.Contains("[0] pf_Image_ManSkillInfo(Clone): " + skill.Name + " | Lv 1", screen);

        // setInfo fills Info before it is read; the screen shows Info's line breaks as " | ".
        skill.setInfo();
        screen = player.Run("click 0", "show");
        Assert.Contains("text_SkillInfo: " + skill.Info.Replace("\n", " | "), screen);

        // The same button closes and then reopens the panel; the close button also removes its
        // skill tiles.
        Assert.DoesNotContain("Image_ManAllSkill", player.Run("click_show_ManAllSkill", "show"));
        Assert.Contains("Image_ManAllSkill", player.Run("click_show_ManAllSkill", "show"));
        screen = player.Run("click_CloseShowManAllSkill", "show");
        Assert.DoesNotContain("Image_ManAllSkill", screen);
        Assert.DoesNotContain("pf_Image_ManSkillInfo", screen);
    }

    [Fact]
    public void StatisticsShowRowsForEachSideAndKind()
    {
        Player player = Play.NewGame();
        player.Run("click_Map_Start", "click_LearnSkill 0");
        player.fight.tFighter[1].HpMax = player.fight.tFighter[1].Hp = 100000;
        player.Run("click_StartFight", "wait 1.5");
        // The fight is marked ended by hand after 1.5 s against an enemy that cannot die that
        // fast, before the statistics panel is opened.
        player.fight.FightIsEnd = true;

        string screen = player.Run("click_show_DamageCensus", "show");
        Assert.Contains("image_DamageCensus", screen);
        // A row reads "name | total", with the total taken from DamageCensus_0, the player's
        // damage list.
        Assert.Contains("pf_Image_DamageCensus_One(Clone): 普通攻击 | " + player.fight.Get<List<BaseDamageCensus>>("DamageCensus_0")[0].tNumber, screen);

        // Side 1 switches to the enemy's damage list, DamageCensus_3; kind 1 then shows a list
        // with no normal-attack row.
        screen = player.Run("click_changeCensus_UE 1", "show");
        Assert.Contains("pf_Image_DamageCensus_One(Clone): 普通攻击 | " + player.fight.Get<List<BaseDamageCensus>>("DamageCensus_3")[0].tNumber, screen);
        screen = player.Run("click_show_DamageCensus_012 1", "show");
        Assert.DoesNotContain("pf_Image_DamageCensus_One(Clone): 普通攻击", screen);

        screen = player.Run("click_CloseShow_DamageCensus", "show");
        Assert.DoesNotContain("image_DamageCensus", screen);
        Assert.DoesNotContain("pf_Image_DamageCensus_One", screen);
    }

    // The rules those jobs rest on, called on bare fighters (no skills) in an armed fight.

    static C_Fight Armed(out BaseMan me, out BaseMan enemy)
    {
        // Every armed fight still starts a new game, so it gets its own save folder.
        C_Fight fight = Play.NewGame().fight;
        // Bare fighters with no skills; 100000 HP keeps both alive through many hits.
        me = new BaseMan { isPlayerMan = true, Power = 100, HpMax = 100000, Hp = 100000 };
        enemy = new BaseMan { Where = 1, Power = 100, HpMax = 100000, Hp = 100000 };
        fight.tFighter = new[] { me, enemy };
        // All six statistics lists start empty, so census checks see only what the test causes.
        for (int i = 0; i < 6; i++) fight.Set("DamageCensus_" + i, new List<BaseDamageCensus>());
        fight.FightIsEnd = false;
        return fight;
    }

    /// <summary>
    /// Returns the HP that coster, the one hit, lost to a hit from damer of that amount and type.
    /// </summary>
    static int Hit(C_Fight fight, BaseMan coster, BaseMan damer, int howDam, int type = 0)
    {
        int before = coster.Hp;
        fight.CostHP(coster, damer, new BaseDam { HowDam = howDam, Type = type });
        return before - coster.Hp;
    }

    [Fact]
    public void CostHPCritsCutsDefendsDodgesAndFloors()
    {
        C_Fight fight = Armed(out BaseMan me, out BaseMan enemy);
        // With no crit, buff or evasion, a hit of 100 costs 100.
        Assert.Equal(100, Hit(fight, enemy, me, 100));
        me.Crt = 300;
        // Attacker Crt 300 against defender Crt 0 turns the hit into 450; defender Crt 600 brings
        // it back to 100.
        Assert.Equal(450, Hit(fight, enemy, me, 100));
        enemy.Crt = 600;
        Assert.Equal(100, Hit(fight, enemy, me, 100));
        me.Crt = 0;
        enemy.Crt = 0;

        enemy.Buffs[(int)C_Buffs.buff_0_hujia] = 25;
        // Armor 25 cuts a hit of 100 to 75 and drops by 3 to 22; a hit of 10 becomes 1 and drops
        // it to 19; type 3 ignores armor and leaves it.
        Assert.Equal(75, Hit(fight, enemy, me, 100));
        Assert.Equal(22, enemy.Buffs[(int)C_Buffs.buff_0_hujia]);
        Assert.Equal(1, Hit(fight, enemy, me, 10));
        Assert.Equal(19, enemy.Buffs[(int)C_Buffs.buff_0_hujia]);
        Assert.Equal(100, Hit(fight, enemy, me, 100, 3));
        Assert.Equal(19, enemy.Buffs[(int)C_Buffs.buff_0_hujia]);
        enemy.Buffs[(int)C_Buffs.buff_0_hujia] = 0;

        enemy.Buffs[(int)C_Buffs.buff_2_shengdun] = 2;
        // A shield stack absorbs a whole hit and drops by one; type 2 passes through and leaves
        // it.
        Assert.Equal(0, Hit(fight, enemy, me, 100));
        Assert.Equal(1, enemy.Buffs[(int)C_Buffs.buff_2_shengdun]);
        Assert.Equal(100, Hit(fight, enemy, me, 100, 2));
        Assert.Equal(1, enemy.Buffs[(int)C_Buffs.buff_2_shengdun]);
        enemy.Buffs[(int)C_Buffs.buff_2_shengdun] = 0;

        // Evd 130 cuts 50% and dodges 80% of the time (to 1), against an attacker with Evd 0.
        enemy.Evd = 130;
        var seen = new HashSet<int>();
        // Up to 200 tries until both outcomes appear; any third value would break the set
        // equality.
        for (int i = 0; i < 200 && seen.Count < 2; i++) seen.Add(Hit(fight, enemy, me, 100));
        Assert.Equal(new HashSet<int> { 1, 50 }, seen);

        // A hit that brings Hp to 0 ends the fight as a loss for the one hit.
        me.Hp = 5;
        // HP stops at 0, so only 5 are lost; the player then counts as dead and the fight is over.
        Assert.Equal(5, Hit(fight, me, enemy, 100, 2));
        Assert.False(me.isLive);
        Assert.True(fight.FightIsEnd);
    }

    [Fact]
    public void HealingIsSoakedByTheWoundAndStopsAtMaxHp()
    {
        C_Fight fight = Armed(out BaseMan me, out BaseMan enemy);
        me.Hp = 1000;
        me.Buffs[(int)C_Buffs.buff_3_zhongshang] = 30;
        // Wound 30 soaks the first 30 of a 50 heal: HP goes from 1000 to 1020 and the wound to 0.
        fight.HealHP(me, 50);
        Assert.Equal(1020, me.Hp);
        Assert.Equal(0, me.Buffs[(int)C_Buffs.buff_3_zhongshang]);

        me.Buffs[(int)C_Buffs.buff_3_zhongshang] = 60;
        // Wound 60 soaks all 50, so HP stays and 10 wound remain.
        fight.HealHP(me, 50);
        Assert.Equal(1020, me.Hp);
        Assert.Equal(10, me.Buffs[(int)C_Buffs.buff_3_zhongshang]);

        me.Buffs[(int)C_Buffs.buff_3_zhongshang] = 0;
        // A huge heal stops at HpMax.
        fight.HealHP(me, 1000000);
        Assert.Equal(me.HpMax, me.Hp);
    }

    [Fact]
    public void StatDropsBelowTheFloorBecomeADebtThatRaisesRepayFirst()
    {
        C_Fight fight = Armed(out BaseMan me, out BaseMan enemy);
        me.Power = 3;
        // Power 3 minus 10 stops at the floor of 1, with 7 owed in ChangeShuXing_YiChu[0].
        fight.change_Power(me, -10);
        Assert.Equal(1, me.Power);
        Assert.Equal(7, me.ChangeShuXing_YiChu[0]);
        // The first +5 repays 5 of the debt, leaving 2 owed and Power still 1; the next +5 repays
        // 2 and adds 3, giving 4.
        fight.change_Power(me, 5);
        Assert.Equal(1, me.Power);
        Assert.Equal(2, me.ChangeShuXing_YiChu[0]);
        fight.change_Power(me, 5);
        Assert.Equal(4, me.Power);
        Assert.Equal(0, me.ChangeShuXing_YiChu[0]);

        me.Crt = 3;
        // Crit and evasion keep debts too, with a floor of 0 and evasion's debt in slot 2: -10
        // then +10 returns each to 3.
        fight.change_Crt(me, -10);
        fight.change_Crt(me, 10);
        Assert.Equal(3, me.Crt);
        me.Evd = 3;
        fight.change_Evd(me, -10);
        Assert.Equal(0, me.Evd);
        Assert.Equal(7, me.ChangeShuXing_YiChu[2]);
        fight.change_Evd(me, 10);
        Assert.Equal(3, me.Evd);

        me.Attack_CD = 4;
        // Attack cooldown floors at 1 and keeps its debt in a separate field.
        fight.change_AttCD(me, -10);
        Assert.Equal(1, me.Attack_CD);
        Assert.Equal(7, me.ChangeShuXing_YiChu_Attack_CD);
        fight.change_AttCD(me, 10);
        Assert.Equal(4, me.Attack_CD);
    }

    [Fact]
    public void EnergyAtAThousandFiresABigAttackThatLandsAndAPoisonTickWears()
    {
        C_Fight fight = Armed(out BaseMan me, out BaseMan enemy);
        me.Power = 20;
        me.Energy = 990;
        // 990 + 30 passes 1000, which fires the big attack and leaves 370; a further +500 gives
        // 870 with no second burst.
        fight.ChangeEnergy(me, 30);
        Assert.Equal(370, me.Energy);
        fight.ChangeEnergy(me, 500);
        Assert.Equal(870, me.Energy);
        // Within 1.2 s the big attack lands for 370 and is counted under 大招 in the player's list.
        FrameLoop.RunFor(1.2);
        Assert.Equal(100000 - 370, enemy.Hp);
        Assert.Equal(370, fight.Get<List<BaseDamageCensus>>("DamageCensus_0").Single(c => c.Name == "大招").tNumber);

        enemy.Buffs[(int)C_Buffs.buff_1_duzhuang] = 50;
        // One poison tick deals the 50 stacks as damage and leaves 42; it is credited to the
        // poisoner's side, list 0, and not to the enemy's list 3.
        fight.OneDuDam(enemy, me);
        Assert.Equal(100000 - 370 - 50, enemy.Hp);
        Assert.Equal(42, enemy.Buffs[(int)C_Buffs.buff_1_duzhuang]);
        Assert.Equal(50, fight.Get<List<BaseDamageCensus>>("DamageCensus_0").Single(c => c.Name == "毒").tNumber);
        Assert.Empty(fight.Get<List<BaseDamageCensus>>("DamageCensus_3"));
    }

    [Fact]
    public void ASkillLearnedAtALevelGivesThatLevelTimesWhatItsInfoSays()
    {
        C_Fight fight = Armed(out BaseMan me, out BaseMan enemy);
        // At Lv 2, as HpMax Power Crt Evd Attack_CD gained.
        var cases = new (BaseSkill skill, string gain)[]
        {
            (new Skill_ShengMingTiSheng(), "360 0 0 0 0"),
            (new Skill_GongJiTiSheng(), "0 6 0 0 0"),
            (new Skill_GongSuTiSheng(), "0 0 0 0 20"),
            (new Skill_BaoJiTiSheng(), "0 0 12 0 0"),
            (new Skill_ShanBiTiSheng(), "0 0 0 12 0"),
            (new Skill_ZhanDouJiQiao(), "0 0 6 6 0"),
            (new Skill_KuangRe(), "-300 10 0 0 0"),
            (new Skill_DaFuZengQiang(), "400 8 0 0 0"),
            (new Skill_JinGongXunLian(), "0 2 0 0 10"),
        };
        foreach (var (skill, gain) in cases)
        {
            // A fresh fighter for each case, so gains never add up across skills.
            BaseMan man = new BaseMan { isPlayerMan = true, HpMax = 1000, Hp = 1000, Power = 100 };
            fight.tFighter[0] = man;
            skill.Lv = 2;
            fight.Call("LearnSkill", man, skill);
            // The name in front makes a failure message name the skill; Attack_CD gain is measured
            // from 100, and Crt and Evd from 0.
            Assert.Equal(skill.Name + " " + gain, skill.Name + " " + (man.HpMax - 1000) + " " + (man.Power - 100) + " " + man.Crt + " " + man.Evd + " " + (man.Attack_CD - 100));
        }
    }

    [Fact]
    public void WhatASkillShowsIsWhatItDoes()
    {
        C_Fight fight = Armed(out BaseMan me, out BaseMan enemy);
        // 重伤流血 deals 0.1 a level times the wound stacks, with the level multiplier.
        BaseSkill bleed = new Skill_ZhongShangLiuXue();
        bleed.setInfo();
        // Lv 1 reads 0.1, while Lv 5 reads 0.6 rather than 5 times 0.1.
        Assert.Contains("每0.4秒对方受到0.1倍重伤层数点伤害", bleed.Info);
        bleed.Lv = 5;
        bleed.setInfo();
        Assert.Contains("每0.4秒对方受到0.6倍重伤层数点伤害", bleed.Info);

        // 双枪速击 procs on 20% of attacks: 1000 of 5000 (15% would be 750).
        BaseSkill guns = new Skill_ShuangQiangSuJi();
        Assert.Contains("20%概率", guns.Info);
        // 5000 attack events with damage 1; the skill's recorded total in list 2 divided by 5
        // gives the proc count, expected 1000 give or take 125.
        for (int i = 0; i < 5000; i++) fight.Spell_AfterDam_One(guns, me, enemy, new BaseDam { HowDam = 1 });
        int procs = fight.Get<List<BaseDamageCensus>>("DamageCensus_2").Single(c => c.Name == guns.Name).tNumber / 5;
        Assert.InRange(procs, 875, 1125);
    }

    [Fact]
    public void AnEnergyBurstDrainsForTenSecondsOnly()
    {
        C_Fight fight = Armed(out BaseMan me, out BaseMan enemy);
        // The burst sets energy to 250 at fight start and drains 20 a second for 10 seconds: 250 -
        // 200 = 50, and the extra 1.8 s takes nothing more.
        fight.Spell_FightStart_One(new Skill_BaoFaNengLiang(), me);
        Assert.Equal(250, me.Energy);
        FrameLoop.RunFor(11.8);
        Assert.Equal(250 - 10 * 20, me.Energy);
    }

    [Fact]
    public void AFarWorldBossGetsOnlyTheFarWorldsSetUp()
    {
        C_Fight fight = Armed(out BaseMan me, out BaseMan enemy);
        // Pools of one skill that changes no stat when learned, so only the set-up itself shows.
        fight.Set("allLearnSkill_Legend", new List<BaseSkill> { new Skill_XianFaZhiRen() });
        fight.Set("allLearnSkill_E", new List<BaseSkill> { new Skill_XianFaZhiRen() });
        fight.Set("whichWorld", 2);
        fight.Set("tMap_Select", 1);
        // SetBoss changes the armed enemy in place: 200 more max HP, the pool's skill at Lv 14,
        // and no Skill_ChiLieDaZhao.
        fight.Call("SetBoss");
        Assert.Equal(100000 + 200, enemy.HpMax);
        Assert.Equal(14, enemy.Skills.Single(s => s is Skill_XianFaZhiRen).Lv);
        Assert.DoesNotContain(enemy.Skills, s => s is Skill_ChiLieDaZhao);
    }

    [Fact]
    public void LearningAgainStacksLevelsAndTheMaxLevelStopsTheOffer()
    {
        C_Fight fight = Armed(out BaseMan me, out BaseMan enemy);
        fight.Call("LearnSkill", me, new Skill_FeiWu());
        // The check holds while the skill can still be offered; after a second learning it is one
        // entry at Lv 2 and the check fails, while another skill still passes.
        Assert.True((bool)fight.Call("check_tGiveLearnSkillMaxLv", me, new Skill_FeiWu()));
        fight.Call("LearnSkill", me, new Skill_FeiWu());
        Assert.Equal(2, me.Skills.Single().Lv);
        Assert.False((bool)fight.Call("check_tGiveLearnSkillMaxLv", me, new Skill_FeiWu()));
        Assert.True((bool)fight.Call("check_tGiveLearnSkillMaxLv", me, new Skill_BaoShang()));
    }

    [Fact]
    public void StatisticsMergeByNameWithinASideAndKind()
    {
        C_Fight fight = Armed(out BaseMan me, out BaseMan enemy);
        // The list is side times three plus kind, with type 0 as kind 0, type 1 as kind 1 and any
        // other type as kind 2. So side 1 with type 1 lands in DamageCensus_4 and type 9 in
        // DamageCensus_5, while X's 5 + 7 merge to 12 and Y keeps its own row.
        fight.Fight_Add_OneDamageCensus(new BaseDamageCensus { Name = "X", Type = 0, tNumber = 5 }, 0);
        fight.Fight_Add_OneDamageCensus(new BaseDamageCensus { Name = "X", Type = 0, tNumber = 7 }, 0);
        fight.Fight_Add_OneDamageCensus(new BaseDamageCensus { Name = "Y", Type = 0, tNumber = 1 }, 0);
        fight.Fight_Add_OneDamageCensus(new BaseDamageCensus { Name = "X", Type = 1, tNumber = 3 }, 1);
        fight.Fight_Add_OneDamageCensus(new BaseDamageCensus { Name = "Z", Type = 9, tNumber = 4 }, 1);
        // A side of 2 lands in neither list 0 nor list 3.
        fight.Fight_Add_OneDamageCensus(new BaseDamageCensus { Name = "X", Type = 0, tNumber = 9 }, 2);
        var side0 = fight.Get<List<BaseDamageCensus>>("DamageCensus_0");
        Assert.Equal(new[] { "X:12", "Y:1" }, side0.Select(c => c.Name + ":" + c.tNumber));
        BaseDamageCensus healed = fight.Get<List<BaseDamageCensus>>("DamageCensus_4").Single();
        Assert.Equal("X:3", healed.Name + ":" + healed.tNumber);
        Assert.Equal(4, fight.Get<List<BaseDamageCensus>>("DamageCensus_5").Single().tNumber);
        Assert.Empty(fight.Get<List<BaseDamageCensus>>("DamageCensus_3"));
    }

    [Fact]
    public void WinsAndLossesPayByMapAndWorld()
    {
        Player player = Play.NewGame();
        C_Fight fight = player.fight;
        player.Run("click_Map_Start", "click_LearnSkill 0");
        // FightWin is called directly here, so tPlayer_YuanBen is filled with the current fighter
        // first.
        fight.Set("tPlayer_YuanBen", fight.tFighter[0].Clone());

        // A repeat clear of an earlier map pays (map + 1) * 20 and unlocks nothing.
        fight.Set("tMap_ZuiQian", 2);
        fight.Set("EnemyLv", 29);
        // Frontier 2 with map 0 selected makes this a repeat clear: 2000 + 450 + 20, with frontier
        // and selection unchanged.
        fight.Call("FightWin");
        Assert.Equal(2000 + 450 + 20, fight.Get<int>("tGold"));
        Assert.Equal(2, fight.Get<int>("tMap_ZuiQian"));
        Assert.Equal(0, fight.Get<int>("tMap_Select"));

        // The last map's first clear pays 2000 more and moves the frontier past it.
        fight.Set("tGold", 0);
        fight.Set("tMap_ZuiQian", 10);
        fight.Set("tMap_Select", 10);
        fight.Set("EnemyLv", 59);
        // The first clear of the last map at EnemyLv 59 pays the 5200 written below, moves the
        // frontier to 11, and the screen shows 60/60.
        fight.Call("FightWin");
        Assert.Equal(60 * 15 + 60 * 20 + 1100 + 2000, fight.Get<int>("tGold"));
        Assert.Equal(11, fight.Get<int>("tMap_ZuiQian"));
        Assert.Contains("text_MapPass: 60/60", player.Execute("show"));

        int[] pay = new int[3];
        // The same loss, map 3 at EnemyLv 10, pays less in each later world: 180, 100, 50.
        for (int world = 0; world < 3; world++)
        {
            fight.Set("tGold", 0);
            fight.Set("whichWorld", world);
            fight.Set("tMap_Select", 3);
            fight.Set("EnemyLv", 10);
            fight.Call("FightLose");
            pay[world] = fight.Get<int>("tGold");
        }
        Assert.Equal(new[] { 180, 100, 50 }, pay);
        // Each payout goes to PlayerPrefs, so the last one, 50, is what remains there.
        Assert.Equal(50, PlayerPrefs.GetInt("tGold"));
    }

    [Fact]
    public void TheRemovalCapFollowsTheWorldAndMap()
    {
        Player player = Play.NewGame();
        C_Fight fight = player.fight;
        player.Execute("click_Map_Start");
        foreach (var (world, map, cap) in new[] { (0, 7, "5"), (1, 0, "2"), (2, 0, "3") })
        {
            fight.Set("whichWorld", world);
            fight.Set("tMap_Select", map);
            // The pool is rebuilt for each world and map before the removal screen is shown, and
            // the cap is read from that screen.
            fight.Call("FirstSet_AllLearnSkill");
            fight.Call("show_DestroySkill");
            Assert.Contains("text_AlreadySelect_Destroy: 已选 0/" + cap, player.Execute("show"));
        }
    }
}
