/*
 * Tests of the ad rewards and their timers, the settings and help panels, saving, and the news
 * pop-ups. Each test drives the game with the same commands a player types and asserts on the text
 * that show prints. Play.NewGame starts a fresh game, and Play.Restart starts again from the
 * current save to check what a load brings back. Start runs the whole Program.Main with console
 * input and output swapped out, for behaviour that only the real frame loop shows, such as
 * quitting and pop-ups timing out. C_Fight's fields and methods are reached by name through Set,
 * Get and Call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class AdsSettingsSaveTests
{
    // A run on map 2 (index 1), which opens with the first-ad prompt.
    static Player AtFirstAdPrompt()
    {
        Player player = Play.NewGame();
        player.fight.Set("tMap_ZuiQian", 1);
        // Map_Add moves the selection from map 0 to map 1; tMap_ZuiQian of 1 is set first so that
        // map is open to choose.
        player.Run("click_Map_Add", "click_Map_Start");
        return player;
    }

    // Runs the start on the current save with these typed lines; returns what it printed.
    static string Start(params string[] lines)
    {
        TextReader input = Console.In;
        TextWriter output = Console.Out;
        var printed = new StringWriter();
        // The trailing newline ends the last line. After it, the reader thread reaches the end of
        // input, and Main returns once every line has run, unless a command ends it first.
        Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));
        Console.SetOut(printed);
        try
        {
            Program.Main();
        }
        finally
        {
            // The console is restored in finally, so a Main that throws does not leave later tests
            // reading from or writing to the swapped streams.
            Console.SetIn(input);
            Console.SetOut(output);
        }
        return printed.ToString();
    }

    static string Offers(string screen)
    {
        // Joins every offered-skill line of a screen into one string, so two offers can be
        // compared whole.
        return string.Join("|", Regex.Matches(screen, "text_LearnSkill_Info\\[\\d\\]: .*"));
    }

    [Fact]
    public void ALaterStartCountsTheAdTimersDownByTheTimeAway()
    {
        Player first = Play.NewGame();
        first.fight.Set("time_AD_GetGold", 300);
        first.fight.Set("TodayHowTime_AD_GetGold", 4);
        first.fight.Set("time_TodayHowTime_AD_GetGold", 1000);
        first.fight.Save();
        // The save is dated 100 seconds ago. The 300-second cooldown should show about 200
        // seconds, or 03:20 (03:19 if a second has ticked), and the count of 4 survives because
        // its 1000-second window has not run out.
        PlayerPrefs.SetString("string_dateTime", DateTime.Now.AddSeconds(-100).ToString(CultureInfo.InvariantCulture));
        FrameLoop.Step(0);

        // The frame stepped just before this runs after the save and before the restart; the other
        // restart tests step one frame in the same place.
        string screen = Play.Restart().Run("click_show_MakeEquip", "show");
        Assert.Contains("text_AD_GetGold: 今日 4/12", screen);
        Assert.Matches("text_AD_GetGold_CD: 03:(19|20)\\n", screen);
    }

    [Fact]
    public void ALoadUnderAnotherLanguageReadsTheTimeOfTheSave()
    {
        CultureInfo culture = CultureInfo.CurrentCulture;
        try
        {
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");   // Buddhist years, day first
            Player first = Play.NewGame();
            first.fight.Set("time_AD_GetGold", 300);
            first.fight.U_AllEquip.Add(first.fight.Get<List<BaseEquip>>("Equip_canBuy_One")[0].Clone());
            first.fight.Save();
            FrameLoop.Step(0);

            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            Player second = Play.Restart();
            // The save was written under the Thai calendar and read under US English. A 05:00 or
            // 04:59 cooldown shows that the stored time was read back as the same moment, and
            // Single shows that the saved equipment loaded too.
            Assert.Matches("text_AD_GetGold_CD: 0(5:00|4:59)\\n", second.Run("click_show_MakeEquip", "show"));
            Assert.Single(second.fight.U_AllEquip);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void AFirstSaveWithoutTheGiftKeyGetsTheSeventyShardsOnce()
    {
        Play.NewGame();
        FrameLoop.Step(0);
        JsonNode save = JsonNode.Parse(File.ReadAllText(PlayerPrefs.path));
        // Removing the gift key from the written save file makes the next load treat the save as
        // one that never got the gift.
        save["ints"].AsObject().Remove("ifHaveZengSongSuiPian");
        File.WriteAllText(PlayerPrefs.path, save.ToJsonString());

        // The count is 140 after the first restart and still 140 after the second, so the gift is
        // added on one load only and not on every load.
        Assert.Contains("text_how_EquipSuiPian: 140", Play.Restart().Run("click_show_MakeEquip", "show"));
        FrameLoop.Step(0);
        Assert.Contains("text_how_EquipSuiPian: 140", Play.Restart().Run("click_show_MakeEquip", "show"));
    }

    [Fact]
    public void LoadTimeClampsTheTimeAwayTo25HoursAndResetsTheCountsOfWindowsThatRunOut()
    {
        C_Fight fight = Play.NewGame().fight;
        // Thirty days away is far more than 25 hours, so each timer is reduced by 90000 seconds
        // and no more.
        PlayerPrefs.SetString("string_dateTime", DateTime.Now.AddDays(-30).ToString(CultureInfo.InvariantCulture));
        fight.Set("time_AD_GetGold", 90001);
        fight.Set("time_TodayHowTime_AD_GetGold", 90000);
        fight.Set("TodayHowTime_AD_GetGold", 12);
        fight.Set("time_TodayHowTime_AD_FirstADS", 90001);
        fight.Set("TodayHowTime_AD_FirstADS", 7);
        fight.Call("Load_Time");
        // 90001 - 90000 leaves 1. The gold-ad window of exactly 90000 reaches 0, so its count of
        // 12 is reset. The first-ad window keeps 1 second, so its count of 7 stays.
        Assert.Equal(1, fight.Get<int>("time_AD_GetGold"));
        Assert.Equal(0, fight.Get<int>("time_TodayHowTime_AD_GetGold"));
        Assert.Equal(0, fight.Get<int>("TodayHowTime_AD_GetGold"));
        Assert.Equal(1, fight.Get<int>("time_TodayHowTime_AD_FirstADS"));
        Assert.Equal(7, fight.Get<int>("TodayHowTime_AD_FirstADS"));

        fight.Set("time_TodayHowTime_AD_GetGold", 50);
        fight.Set("TodayHowTime_AD_GetGold", 3);
        // The saved time is still thirty days back, so 90000 is taken off again. Each timer stops
        // at 0 rather than going negative, and both counts reset because both windows have now run
        // out.
        fight.Call("Load_Time");
        Assert.Equal(0, fight.Get<int>("time_AD_GetGold"));
        Assert.Equal(0, fight.Get<int>("TodayHowTime_AD_GetGold"));
        Assert.Equal(0, fight.Get<int>("time_TodayHowTime_AD_FirstADS"));
        Assert.Equal(0, fight.Get<int>("TodayHowTime_AD_FirstADS"));
    }

    [Fact]
    public void TimesShowAsMinutesAndSecondsWithHoursOnlyFromAnHour()
    {
        C_Fight fight = Play.NewGame().fight;
        Assert.Equal("00:59", fight.Call("transformIntToTimeString", 59));
        Assert.Equal("05:00", fight.Call("transformIntToTimeString", 300));
        // 3725 seconds is 1 hour, 2 minutes and 5 seconds; below an hour, minutes keep two digits,
        // as 59 seconds gives 00:59.
        Assert.Equal("1:02:05", fight.Call("transformIntToTimeString", 3725));
    }

    [Fact]
    public void TheFirstAdGivesTwoHundredMaxHpAndOpensTheLearnOffer()
    {
        Player player = AtFirstAdPrompt();
        Assert.Contains("text_FirstADS_WatchHowTime: (当前免看概率:10%)", player.Execute("show"));

        string screen = player.Run("click_show_AD_FirstADS_Yes", "show");
        // The same start without the ad gives 900 (see the decline test), so the ad adds 200 to
        // the maximum.
        Assert.Contains("text_Hp[0]: 1100 / 1100", screen);
        Assert.Matches("pf_image_News\\(Clone\\): (观看了广告视频|好运！跳过了观看广告视频)，提升了200点最大生命值！", screen);
        Assert.DoesNotContain("image_FirstADS", screen);
        Assert.Matches("text_LearnSkill_Info\\[2\\]: \\S", screen);
    }

    [Fact]
    public void OnlyARealFirstAdCountsAndEachRaisesTheSkipChanceUpTo95()
    {
        Player player = AtFirstAdPrompt();
        C_Fight fight = player.fight;
        bool skipped = false, watched = false;
        // Each press is either skipped (count unchanged) or watched (count up by one). The loop
        // stops once both have been seen, and 400 tries is the limit.
        for (int i = 0; i < 400 && !(skipped && watched); i++)
        {
            int before = fight.Get<int>("TodayHowTime_AD_FirstADS");
            fight.Call("click_show_AD_FirstADS_Yes");
            int after = fight.Get<int>("TodayHowTime_AD_FirstADS");
            Assert.True(after == before || after == before + 1);
            skipped |= after == before;
            watched |= after == before + 1;
        }
        Assert.True(skipped && watched);
        // A watched ad opens a one-day window of 86400 seconds for the count.
        Assert.Equal(86400, fight.Get<int>("time_TodayHowTime_AD_FirstADS"));

        fight.Set("TodayHowTime_AD_FirstADS", 3);
        // The skip chance shown is 10% plus 5% per counted ad: 3 ads give 25%, 17 give 95%, and
        // 100 still give 95% at the cap.
        Assert.Contains("(当前免看概率:25%)", player.Run("Show_Image_FirstADS", "show"));
        fight.Set("TodayHowTime_AD_FirstADS", 17);
        Assert.Contains("(当前免看概率:95%)", player.Run("Show_Image_FirstADS", "show"));
        fight.Set("TodayHowTime_AD_FirstADS", 100);
        Assert.Contains("(当前免看概率:95%)", player.Run("Show_Image_FirstADS", "show"));
        // At the cap one ad in twenty is still shown.
        for (int i = 0; i < 400 && fight.Get<int>("TodayHowTime_AD_FirstADS") == 100; i++)
        {
            fight.Call("click_show_AD_FirstADS_Yes");
        }
        Assert.Equal(101, fight.Get<int>("TodayHowTime_AD_FirstADS"));
    }

    [Fact]
    public void DecliningTheFirstAdOpensTheLearnOfferOrTheRemovalScreenByMapAndWorld()
    {
        Player player = AtFirstAdPrompt();
        string screen = player.Run("click_show_AD_FirstADS_No", "show");
        Assert.Contains("text_Hp[0]: 900 / 900", screen);
        Assert.Contains("image_LearnSkill", screen);
        Assert.DoesNotContain("Image_DestroySkill", screen);
        Assert.DoesNotContain("pf_image_News", screen);

        // An unlocked count of 7 lets map 5 be selected in the cases below.
        player.fight.Set("tMap_ZuiQian", 7);
        // Each case is a world, a selected map and the panel that declining must open.
        var cases = new List<Tuple<int, int, string>>
        {
            Tuple.Create(0, 5, "Image_DestroySkill"),
            Tuple.Create(1, 5, "image_LearnSkill"),
            Tuple.Create(2, 0, "Image_DestroySkill"),
        };
        foreach (var c in cases)
        {
            player.fight.Set("whichWorld", c.Item1);
            player.fight.Set("tMap_Select", c.Item2);
            player.Run("click_GiveUp", "click_Map_Start");
            Assert.Contains("image_FirstADS", player.Execute("show"));
            screen = player.Run("click_show_AD_FirstADS_No", "show");
            // Two spaces of indent mark an object at depth one, directly under Canvas, so this
            // matches the panel itself and not a line inside another.
            Assert.Contains("  " + c.Item3, screen);
            Assert.DoesNotContain("image_FirstADS", screen);
        }
    }

    [Fact]
    public void ReRollingTheOfferShowsANewOneUpToTheCapAndIsRenewedOnTheNextRun()
    {
        Player player = Play.NewGame();
        string before = Offers(player.Run("click_Map_Start", "show"));

        string screen = player.Run("click_show_AD_RandomLearn", "show");
        Assert.NotEqual(before, Offers(screen));
        Assert.Contains("text_if_HaveWatchAd_ReadomLearn: 看简短广告，更换一批技能（1/2）", screen);
        Assert.Contains("pf_image_News(Clone): 重新随机了可学技能", screen);

        // The second re-roll reaches the cap of two, so the offer changes again and the re-roll
        // button is hidden.
        screen = player.Run("click_show_AD_RandomLearn", "show");
        Assert.Matches("text_LearnSkill_Info\\[2\\]: \\S", screen);
        Assert.DoesNotContain("btn_if_HaveWatchAd_ReadomLearn", screen);

        // The shattered world allows three.
        player.fight.Set("tMap_ZuiQian", 3);
        player.fight.Set("whichWorld", 1);
        screen = player.Run("click_GiveUp", "click_Map_Start", "click_show_AD_FirstADS_No", "show");
        Assert.Contains("text_if_HaveWatchAd_ReadomLearn: 看简短广告，更换一批技能（0/3）", screen);
    }

    [Fact]
    public void AnEquipmentAdGivesTwoToSixStarsThenCoolsDownOnTheForgePanel()
    {
        Player player = Play.NewGame();
        string screen = player.Run("click_show_MakeEquip", "click_show_AD_GetGold", "show");
        Assert.Matches("pf_image_News\\(Clone\\): 获得了\\S+ ★{2,6} !", screen);

        // 1.2 seconds after the first ad, a 300-second cooldown reads 04:58, within 04:5x. The
        // second press is refused, so the count stays 1 and only one item is in the bag.
        screen = player.Run("wait 1.2", "click_show_AD_GetGold", "show");
        Assert.Contains("text_AD_GetGold: 今日 1/12", screen);
        Assert.Matches("text_AD_GetGold_CD: 04:5\\d\\n", screen);
        Assert.Contains("pf_image_News(Clone): 请等待广告冷却完成！", screen);
        Assert.Single(player.fight.Get<List<BaseEquip>>("U_AllEquip"));
    }

    [Fact]
    public void EquipmentAdsNeverGiveOneStarAndStopAtTwelveADayOrAFullBag()
    {
        C_Fight fight = Play.NewGame().fight;
        for (int i = 0; i < 30; i++)
        {
            // Resetting the cooldown and count before each press lets all 30 presses give an item,
            // each checked for 2 to 6 stars.
            fight.Set("time_AD_GetGold", 0);
            fight.Set("TodayHowTime_AD_GetGold", 0);
            fight.Call("click_show_AD_GetGold");
            Assert.InRange(fight.Get<List<BaseEquip>>("U_AllEquip")[i].Star, 2, 6);
        }
        // Only the last press is left standing: it restarted the 300-second cooldown and counted
        // as the first ad of the day.
        Assert.Equal(300, fight.Get<int>("time_AD_GetGold"));
        Assert.Equal(1, fight.Get<int>("TodayHowTime_AD_GetGold"));

        // At twelve the panel shows the time left in the day instead of the cooldown.
        Player player = Play.NewGame();
        player.fight.Set("TodayHowTime_AD_GetGold", 12);
        player.fight.Set("time_TodayHowTime_AD_GetGold", 3725);
        string screen = player.Run("click_show_MakeEquip", "click_show_AD_GetGold", "show");
        Assert.Contains("pf_image_News(Clone): 今天次数已看完！", screen);
        // 3725 seconds left in the day shows as 1:02:05, formatted as in the time test.
        Assert.Contains("text_AD_GetGold_CD: 1:02:05", screen);
        Assert.Empty(player.fight.Get<List<BaseEquip>>("U_AllEquip"));

        // A full bag is refused before the count and the cooldown are looked at.
        List<BaseEquip> full = player.fight.Get<List<BaseEquip>>("U_AllEquip");
        for (int i = 0; i < 40; i++) full.Add(new Equip_PiMao());
        player.fight.Set("time_AD_GetGold", 100);
        // With the cooldown still at 100 and the count at 12, the message is the bag's, which
        // shows the 40-item check comes first; the count stays 40.
        Assert.Contains("pf_image_News(Clone): 你的装备已达到40件！请分解掉一些再获取", player.Run("click_show_AD_GetGold", "show"));
        Assert.Equal(40, full.Count);
    }

    [Fact]
    public void SettingsToggleCloseOtherPanelsMoveTheVolumesAndComeBackOnTheNextStart()
    {
        Player player = Play.NewGame();
        player.fight.Set("tMap_ZuiQian", 1);
        // Opening settings while training is open closes training; a second click on the setting
        // button closes settings itself.
        string screen = player.Run("click_showXunLian", "click_Setting", "show");
        Assert.Contains("  image_Setting", screen);
        Assert.DoesNotContain("image_XunLian", screen);
        Assert.DoesNotContain("image_Setting", player.Run("click_Setting", "show"));

        screen = player.Run("click_Setting", "set slider_musicVol 0.5", "set slider_musicVol_2 0.3", "show");
        // A slider value of 0.5 shows as 50 in its text.
        Assert.Contains("text_musicVol: 50", screen);
        Assert.Contains("text_musicVol_2: 30", screen);
        // The first slider sets the main music's volume, and the second sets the attack prefab's
        // sound.
        Assert.Equal(0.5f, player.fight.tSound_BGM_Main.volume);
        Assert.Equal(0.3f, player.fight.pf_Attack.GetComponent<AudioSource>().volume);
        Assert.DoesNotContain("image_Setting", player.Run("click_close_Setting", "show"));
        FrameLoop.Step(0);

        screen = Play.Restart().Run("click_Setting", "show");
        // Sliders print as value / maximum, so the restart brought back 0.5 of 1.
        Assert.Contains("slider_musicVol: 0.5 / 1", screen);
        Assert.Contains("text_musicVol: 50", screen);
        Assert.Contains("slider_musicVol_2: 0.3 / 1", screen);
        Assert.Contains("text_musicVol_2: 30", screen);
    }

    [Fact]
    public void HelpShowsItsPagesAndCloses()
    {
        Player player = Play.NewGame();
        string screen = player.Run("click_Help", "show");
        // Four spaces mark the fight page as a child of the help panel. The other help page hides
        // it and the fight page brings it back.
        Assert.Contains("  image_Help\n    image_Help_Fight\n", screen);
        screen = player.Run("click_Help_Other", "show");
        Assert.Contains("  image_Help\n", screen);
        Assert.DoesNotContain("image_Help_Fight", screen);
        Assert.Contains("image_Help_Fight", player.Run("click_Help_Fight", "show"));
        Assert.DoesNotContain("image_Help", player.Run("clickClose_Help", "show"));
    }

    [Fact]
    public void SavingIsRefusedForFiveSecondsAfterASave()
    {
        Player player = Play.NewGame();
        player.fight.Set("tGold", 1111);
        Assert.Contains("pf_image_News(Clone): 成功保存！", player.Run("click_Save", "show"));
        Assert.Equal(1111, PlayerPrefs.GetInt("tGold"));

        player.fight.Set("tGold", 2222);
        // Four seconds after the first save, a second one is refused and the stored gold stays
        // 1111.
        Assert.Contains("pf_image_News(Clone): 不用过多保存，请稍等再试（游戏也会自动保存的）", player.Run("wait 4", "click_Save", "show"));
        Assert.Equal(1111, PlayerPrefs.GetInt("tGold"));

        // Another 1.3 seconds makes 5.3 seconds in all, so this save goes through.
        player.Run("wait 1.3", "click_Save");
        Assert.Equal(2222, PlayerPrefs.GetInt("tGold"));
    }

    [Fact]
    public void QuitEndsTheProgram()
    {
        Play.NewGame();
        Stopwatch clock = Stopwatch.StartNew();
        // Quitting must stop the program at once: the wait of 30 never runs and the later show
        // never prints.
        string output = Start("click_Quit", "wait 30", "show");
        Assert.True(clock.Elapsed.TotalSeconds < 5);
        Assert.DoesNotContain("> show", output);
    }

    [Fact]
    public void NewsStaysOneAndAHalfSecondsPlusATenthACharacterAndATapClosesIt()
    {
        Play.NewGame();
        // 成功保存！ has five characters: 2 s.
        string[] shows = Start("click_Save", "wait 1.7", "show", "wait 0.5", "show").Split("> show");
        Assert.Contains("成功保存！", shows[1]);
        Assert.DoesNotContain("pf_image_News", shows[2]);

        Player player = Play.NewGame();
        player.fight.show_News("你好");
        // The pop-up is the only run-time button on screen, so it is number 0; clicking it removes
        // it long before its 1.7 seconds run out.
        Assert.Contains("[0] pf_image_News(Clone): 你好", player.Run("wait 0.05", "show"));
        Assert.DoesNotContain("pf_image_News", player.Run("click 0", "show"));
    }
}
