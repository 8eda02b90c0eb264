/*
 * Checks a first start and a second start on the same save: defaults written to PlayerPrefs, a
 * saved change read back by a new Player, and the three skills offered when a run begins.
 */
using UnityEngine;
using Xunit;

public class LaunchTests
{
    [Fact]
    public void FirstRunSetsDefaultsAndSavesThenASecondStartLoadsThem()
    {
        Player first = Play.NewGame();
        Assert.Contains("text_Map_Name: 第 1 世界", first.Execute("show"));
        Assert.Contains("text_MapPass: 0/30", first.Execute("show"));
        Assert.Equal(2000, PlayerPrefs.GetInt("tGold"));
        Assert.Equal(70, PlayerPrefs.GetInt("which_isU"));
        Assert.Equal(1, PlayerPrefs.GetInt("If_Buy_tMan70"));
        Assert.Equal(70, PlayerPrefs.GetInt("tEquipSuiPian"));

        // Only gold changes before Save, so the second start must show 1234 while the other
        // defaults stay.
        first.fight.Set("tGold", 1234);
        first.fight.Save();
        FrameLoop.Step(0);

        C_Fight second = Play.Restart().fight;
        Assert.Equal(1234, second.Get<int>("tGold"));
        Assert.Equal(70, second.Get<int>("which_isU"));
        Assert.Equal(70, second.Get<int>("tEquipSuiPian"));
    }

    [Fact]
    public void StartingARunOffersThreeSkills()
    {
        Player player = Play.NewGame();
        string screen = player.Run("click_Map_Start", "show");
        for (int i = 0; i < 3; i++)
        {
            Assert.Matches("text_LearnSkill_Info\\[" + i + "\\]: \\S", screen);
        }
        // The two leading spaces match the main panel's own indented line, which must be gone once
        // the run starts.
        Assert.DoesNotContain("  image_Main", screen);
    }
}
