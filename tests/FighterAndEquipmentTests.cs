/*
 * Drives the game through a Player with text commands and checks training, the fighter shop,
 * equipment, forging and breaking down. It reads results from the dumped screen, the live C_Fight
 * fields and PlayerPrefs. Each test starts a fresh game with Play.NewGame and sets fields such as
 * tMap_ZuiQian by reflection to reach the state it needs. It then runs clicks followed by "show",
 * whose text Tiles and HasLine parse. Bag, Item, Show and Wear share the fight's live bag list,
 * and tests add items before opening the equipment screen or close and reopen it, so the tiles
 * match the bag as Show asserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>Jobs 11 to 15: training, the fighter shop, equipment, forge and break down.</summary>
public class FighterAndEquipmentTests
{
    // ---- one test a job, through the player ----

    [Fact]
    public void TrainingOpensAfterTheFirstMapAndAStepCostsItsPriceAndRaisesTheFighter()
    {
        Player player = Play.NewGame();
        // A fresh game has cleared no map, so opening training only pops the locked news.
        Assert.Contains("pf_image_News(Clone): 通关第一世界后开放！", player.Run("click_showXunLian", "show"));

        // With tMap_ZuiQian at 1 the same click opens the training screen.
        player.fight.Set("tMap_ZuiQian", 1);
        string screen = player.Run("click_showXunLian", "click_XunLian 0", "show");
        // Gold starts at 2000, so 1900 means the first step of row 0 cost 100; the row then shows
        // 1/300 and a next price of 101, one more than the first.
        Assert.Contains("text_XunLian_Gold: 1900", screen);
        Assert.Contains("text_XunLian_Lv[0]: 1/300", screen);
        Assert.Contains("text_XunLian_Price[0]: 101", screen);

        // Max HP at the start of a run reads 901, one above the 900 an untrained fighter shows on
        // the equipment screen, so the trained level reaches the fight.
        Assert.Contains("text_Hp[0]: 901 / 901", player.Run("click_Map_Start", "show"));
    }

    [Fact]
    public void TheShopShowsEveryFighterBuysASeenMinionAndSwitchesToIt()
    {
        Player player = Play.NewGame();
        // Get hands back the fight's own array, so this write marks minion 71 as seen in the live
        // game state.
        player.fight.Get<int[]>("If_Buy_tMan_Appear")[71] = 1;
        string screen = player.Run("click_ShowBuyMan", "show");
        // Of 247 tiles, 245 read unknown: only the starting minion 70 (marked current) and the
        // seen minion 71 (showing its price 1000) are named.
        Assert.Equal(247, Tiles(screen, "pf_Image_Buy_Man").Count);
        Assert.Equal(245, Tiles(screen, "pf_Image_Buy_Man").Count(t => t.EndsWith("未知")));
        Assert.EndsWith("当前", Tiles(screen, "pf_Image_Buy_Man")[70]);
        Assert.EndsWith("1000", Tiles(screen, "pf_Image_Buy_Man")[71]);
        // Clicking an unseen tile shows the unknown text, while the seen one shows its stats.
        HasLine(player.Run("click 72", "show"), "BuyMan_ManInfo[5]: 该角色未知");
        HasLine(player.Run("click 71", "show"), "BuyMan_ManInfo[0]: 870");

        // Buying opens a confirm box with the price; confirming takes gold from 2000 to 1000,
        // marks the tile selectable and closes the box.
        screen = player.Run("click_BuyOrUsed 71", "show");
        Assert.Contains("text_BuyMan_Minion_Price: 花费 1000", screen);
        screen = player.Run("click_BuyMan_Minion_Yes", "show");
        Assert.Contains("text_Gold_BuyMan: 1000", screen);
        Assert.EndsWith("选用", Tiles(screen, "pf_Image_Buy_Man")[71]);
        // The anchored pattern matches only a line holding the box's name alone, so longer names
        // that begin with it do not count.
        Assert.DoesNotMatch("(?m)^ *image_BuyMan_Minion$", screen);

        // Using an owned minion moves the current mark from 70 to 71, and which_isU, the owned
        // flag and gold are already in PlayerPrefs with no frame stepped.
        screen = player.Run("click_BuyOrUsed 71", "show");
        Assert.EndsWith("当前", Tiles(screen, "pf_Image_Buy_Man")[71]);
        Assert.EndsWith("选用", Tiles(screen, "pf_Image_Buy_Man")[70]);
        Assert.Equal(71, PlayerPrefs.GetInt("which_isU"));
        Assert.Equal(1, PlayerPrefs.GetInt("If_Buy_tMan71"));
        Assert.Equal(1000, PlayerPrefs.GetInt("tGold"));
    }

    [Fact]
    public void EquipmentOpensAtTheFourthWorldAndWearingMovesAnItemToItsSlot()
    {
        Player player = Play.NewGame();
        player.fight.Set("tMap_ZuiQian", 2);
        // At frontier 2 the equipment screen stays shut with news; at 3 it opens.
        Assert.Contains("pf_image_News(Clone): 通关原始世界第4世界后开放！", player.Run("Click_Show_Window_Equip", "show"));

        player.fight.Set("tMap_ZuiQian", 3);
        Bag(player).Add(Item(player, "Equip_canBuy_One", 0));   // 皮帽: head, HP +50, evasion +1
        // Clicking tile 0 opens the info box of the first bag item; text [9] is its button,
        // reading wear for a bag item and take off for a worn one.
        string screen = player.Run("Click_Show_Window_Equip", "click 0", "show");
        Assert.Contains("text_tSelectEquip_Info_texts[0]: 皮帽", screen);
        Assert.Contains("text_tSelectEquip_Info_texts[1]: ★", screen);
        Assert.Contains("text_tSelectEquip_Info_texts[2]: 生命+50", screen);
        Assert.Contains("text_tSelectEquip_Info_texts[3]: 闪避+1", screen);
        Assert.Contains("text_tSelectEquip_Info_texts[9]: 装备", screen);

        // Wearing empties the bag tiles, names the head slot and adds the item's stats: HP 900 to
        // 950, evasion 0 to 1.
        screen = player.Run("click_Equip_equipInOrOut", "show");
        Assert.Empty(Tiles(screen, "pf_Btn_Equip"));
        Assert.Contains("text_InEquipName[0]: 皮帽", screen);
        Assert.Contains("text_ManShuXing_Equip[0]: 950", screen);
        // HasLine rather than Contains, so a value of 10 or 11 would not pass for 1.
        HasLine(screen, "text_ManShuXing_Equip[3]: 1");

        // A worn item's info opens from its slot index, since it has no bag tile.
        screen = player.Run("click_Equip_ShowEquipInfo_tInEquip 0", "show");
        Assert.Contains("text_tSelectEquip_Info_texts[9]: 卸下", screen);
        screen = player.Run("click_Equip_equipInOrOut", "show");
        Assert.Single(Tiles(screen, "pf_Btn_Equip"));
        // The line must end right after the colon and space, meaning the slot name is empty.
        HasLine(screen, "text_InEquipName[0]: ");
        Assert.Contains("text_ManShuXing_Equip[0]: 900", screen);
        HasLine(screen, "text_ManShuXing_Equip[3]: 0");
    }

    [Fact]
    public void ForgingTakesTwentyShardsForAnItemAndRefusesBelowTwenty()
    {
        Player player = Play.NewGame();
        // Shards start at 70 and one forge leaves 50, so a forge costs 20; the news names the item
        // and its stars.
        string screen = player.Run("click_show_MakeEquip", "click_GetEquip_DaZao", "show");
        Assert.Contains("text_how_EquipSuiPian: 50", screen);
        Assert.Matches("pf_image_News\\(Clone\\): 获得了\\S+ ★+ !", screen);
        Assert.Single(Bag(player));

        // At 19 shards the forge is refused, and neither the bag nor the shard count changes.
        player.fight.Set("tEquipSuiPian", 19);
        Assert.Contains("pf_image_News(Clone): 装备碎片不足！", player.Run("click_GetEquip_DaZao", "show"));
        Assert.Single(Bag(player));
        Assert.Equal(19, player.fight.Get<int>("tEquipSuiPian"));

        // The forged item is in the bag once the equipment screen opens, as one tile.
        player.fight.Set("tMap_ZuiQian", 3);
        // The frontier is raised just above because below 3 the equipment screen only shows its
        // locked news.
        screen = player.Run("click_CloseShow_MakeEquip", "Click_Show_Window_Equip", "show");
        Assert.Single(Tiles(screen, "pf_Btn_Equip"));
    }

    [Fact]
    public void BreakingDownAnItemRemovesItAndPaysShardsByItsStars()
    {
        Player player = Play.NewGame();
        player.fight.Set("tMap_ZuiQian", 3);
        Bag(player).Add(Item(player, "Equip_canBuy_Three", 0));   // 魔法帽, 3 stars
        // The break-down box shows the item name at [0] and the shard yield at [2] before anything
        // is spent.
        string screen = player.Run("Click_Show_Window_Equip", "click 0", "click_show_FenJieEquip", "show");
        Assert.Contains("texts_FenJieEquip[0]: 魔法帽", screen);
        Assert.Contains("texts_FenJieEquip[2]: 可得装备碎片x7", screen);

        // Confirming pays 7 for three stars: 70 + 7 = 77, shown on the outer screen and already in
        // PlayerPrefs, and the item leaves both the tiles and the bag list.
        screen = player.Run("click_FenJieEquip_OK", "show");
        Assert.Contains("pf_image_News(Clone): 分解成功！获得了 7 装备碎片", screen);
        Assert.Contains("text_how_EquipSuiPian_WaiMianJieMian: 77", screen);
        Assert.Empty(Tiles(screen, "pf_Btn_Equip"));
        Assert.Empty(Bag(player));
        Assert.Equal(77, PlayerPrefs.GetInt("tEquipSuiPian"));
    }

    // ---- the rules the jobs rest on ----

    [Fact]
    public void TrainingPriceRisesWithTheLevelStopsAtTheCapAndNeedsTheGold()
    {
        Player player = Play.NewGame();
        player.fight.Set("tMap_ZuiQian", 1);
        player.fight.Set("tGold", 10000);
        player.fight.Get<int[]>("XunLian_Lv")[1] = 4;   // power, cap 5: 3000 + 4 * 300
        string screen = player.Run("click_showXunLian", "show");
        Assert.Contains("text_XunLian_Price[1]: 4200", screen);

        // One step costs the 4200 shown: 10000 - 4200 = 5800. The level reaches its cap at 5/5,
        // and the price still shows 3000 + 5 * 300 = 4500.
        screen = player.Run("click_XunLian 1", "show");
        Assert.Contains("text_XunLian_Lv[1]: 5/5", screen);
        Assert.Contains("text_XunLian_Gold: 5800", screen);
        Assert.Contains("text_XunLian_Price[1]: 4500", screen);

        // At the cap the click only pops news; level and gold stay as they were.
        Assert.Contains("pf_image_News(Clone): 该项已满级！", player.Run("click_XunLian 1", "show"));
        Assert.Equal(5, player.fight.Get<int[]>("XunLian_Lv")[1]);
        Assert.Equal(5800, player.fight.Get<int>("tGold"));

        player.fight.Set("tGold", 999);   // crit costs 1000 at level 0
        // One gold short is refused with news and changes nothing; the earlier successful step is
        // the one saved, as XunLian_Lv1.
        Assert.Contains("pf_image_News(Clone): 金币不足", player.Run("click_XunLian 2", "show"));
        Assert.Equal(0, player.fight.Get<int[]>("XunLian_Lv")[2]);
        Assert.Equal(999, player.fight.Get<int>("tGold"));
        Assert.Equal(5, PlayerPrefs.GetInt("XunLian_Lv1"));
    }

    [Fact]
    public void ABossNeedsEveryOneOfItsMinionsOwnedAndItsPrice()
    {
        Player player = Play.NewGame();
        // owned and seen are the fight's live arrays, so writes here change the game and later
        // reads see its purchase.
        int[] owned = player.fight.Get<int[]>("If_Buy_tMan");
        int[] seen = player.fight.Get<int[]>("If_Buy_tMan_Appear");
        seen[215] = 1;   // needs minions 69 to 72; 70 is owned from the start
        owned[69] = 1;
        owned[71] = 1;
        player.fight.Set("tGold", 6000);

        // The boss box has a row per required minion, 69 to 72: row 1 (minion 70) owned, row 3
        // (minion 72) not.
        string screen = player.Run("click_ShowBuyMan", "click_BuyOrUsed 215", "show");
        Assert.Contains("text_BuyMan_Boss_Price: 花费 6000", screen);
        Assert.Contains("text_BuyMan_Boss_ifHave[1]: 已拥有", screen);
        Assert.Contains("text_BuyMan_Boss_ifHave[3]: 未拥有", screen);
        // With a minion missing the purchase is refused even though gold is enough, and gold stays
        // 6000.
        Assert.Contains("pf_image_News(Clone): 未达到购买条件！", player.Run("click_BuyMan_Boss_Yes", "show"));
        Assert.Equal(0, owned[215]);
        Assert.Equal(6000, player.fight.Get<int>("tGold"));

        owned[72] = 1;
        // With every minion owned, 5999 against a price of 6000 is refused; exactly 6000 then buys
        // the boss and leaves 0.
        player.fight.Set("tGold", 5999);
        Assert.Contains("pf_image_News(Clone): 金币不足！", player.Run("click_BuyMan_Boss_Yes", "show"));
        Assert.Equal(0, owned[215]);

        player.fight.Set("tGold", 6000);
        screen = player.Run("click_BuyMan_Boss_Yes", "show");
        Assert.Equal(1, owned[215]);
        // HasLine so 0 must be the whole value, not the start of a larger number.
        HasLine(screen, "text_Gold_BuyMan: 0");
        Assert.EndsWith("选用", Tiles(screen, "pf_Image_Buy_Man")[215]);
        Assert.Equal(1, PlayerPrefs.GetInt("If_Buy_tMan215"));
    }

    [Fact]
    public void WearingSwappingAndTakingOffLeaveTheFighterAsTheWornItemsMakeIt()
    {
        Player player = Play.NewGame();
        C_Fight fight = player.fight;
        fight.Set("tMap_ZuiQian", 3);
        // A ring and a helmet share a skill that raises power when learned: worn together its
        // levels add up on the fighter, and taking the helmet off must leave the ring's alone.
        BaseEquip ring = Item(player, "Equip_canBuy_One", 1, 1, 1);       // 银戒指, 攻击提升 Lv1
        // Skill index 1 goes in at level 2 beside the helmet's own skill, so the helmet shares the
        // ring's skill.
        BaseEquip helmet = Item(player, "Equip_canBuy_Two", 0, 1, 2);     // 钢铁头盔, 防暴 + 攻击提升 Lv2
        BaseEquip otherHelmet = Item(player, "Equip_canBuy_One", 0, 0, 3); // 皮帽, 生命提升 Lv3
        Bag(player).AddRange(new[] { ring, helmet, otherHelmet });
        player.Run("Click_Show_Window_Equip");

        // Wearing the ring alone gives the baseline ringOnly, which later checks use to prove that
        // taking items off restores the fighter exactly.
        Wear(player, ring);
        string ringOnly = Fighter(fight);
        Assert.Contains("攻击提升 Lv1", ringOnly);

        Wear(player, helmet);
        // The shared skill's levels add up: 1 from the ring plus 2 from the helmet give Lv3.
        Assert.Contains("攻击提升 Lv3", Fighter(fight));
        Assert.Contains("防暴 Lv", Fighter(fight));
        Assert.NotEqual(ringOnly, Fighter(fight));
        Show(player, helmet);
        player.Run("click_Equip_equipInOrOut");
        // Taking the helmet off must restore every stat and skill level, so the whole fighter
        // string is compared, not just the skill.
        Assert.Equal(ringOnly, Fighter(fight));
        Assert.Contains(helmet, Bag(player));

        Wear(player, otherHelmet);
        string ringAndOther = Fighter(fight);
        Assert.Contains("生命提升 Lv3", ringAndOther);
        Wear(player, helmet);   // swaps the other helmet back into the bag
        Wear(player, otherHelmet);
        // Swapping back must leave the fighter exactly as it was with the other helmet, so
        // repeated swaps leave no stats behind.
        Assert.Equal(ringAndOther, Fighter(fight));
        Assert.Contains(helmet, Bag(player));
        Assert.DoesNotContain(otherHelmet, Bag(player));
        Assert.True(helmet.isEquiping == false && otherHelmet.isEquiping);

        Show(player, otherHelmet);
        player.Run("click_Equip_equipInOrOut");
        // Taking off the remaining helmet brings back the ring-only fighter.
        Assert.Equal(ringOnly, Fighter(fight));
    }

    [Fact]
    public void AForgedItemRollsSkillsOfLevelOneToItsStars()
    {
        Player player = Play.NewGame();
        // 800 shards pay for exactly 40 forges at 20 each, and 40 items is also the bag cap the
        // full-bag test runs into.
        player.fight.Set("tEquipSuiPian", 800);
        List<BaseEquip> catalogue = player.fight.Get<List<BaseEquip>>("Equip_canBuy_All");
        player.Run("click_show_MakeEquip");
        // About four forges in ten roll a skill beside the item's own: none in 40 is a chance of
        // under 1 in 10^8.
        BaseSkill rolled = null;
        for (int i = 0; i < 40 && rolled == null; i++)
        {
            // A successful forge click returns no output at all.
            Assert.Equal("", player.Run("click_GetEquip_DaZao"));
            BaseEquip item = Bag(player).Last();
            // The catalogue entry with the same Id gives the item's own skill count; the slot
            // after those, when filled, holds the rolled skill, and with three own skills nothing
            // is read past them.
            int own = catalogue.First(e => e.Id == item.Id).Skills.Count(s => s != null);
            rolled = own < 3 ? item.Skills[own] : null;
            // A rolled skill's level lies between 1 and the item's star count.
            if (rolled != null) Assert.InRange(rolled.Lv, 1, item.Star);
        }
        Assert.NotNull(rolled);
    }

    [Fact]
    public void AFullBagRefusesForgingTheAdRewardWearingAndTakingOff()
    {
        Player player = Play.NewGame();
        C_Fight fight = player.fight;
        fight.Set("tMap_ZuiQian", 3);
        // The item to be worn goes through the bag and the open screen first, so Wear can click
        // its tile.
        BaseEquip worn = Item(player, "Equip_canBuy_One", 2);
        Bag(player).Add(worn);
        player.Run("Click_Show_Window_Equip");
        Wear(player, worn);
        // Forty more items fill the bag; the worn item sits in its slot and is not in the list.
        for (int i = 0; i < 40; i++) Bag(player).Add(Item(player, "Equip_canBuy_One", 0));
        const string full = "你的装备已达到40件！";

        player.Run("click_show_MakeEquip");
        // News returns only pop-ups this command added, so older news on screen cannot satisfy the
        // check.
        Assert.StartsWith(full, News(player, "click_GetEquip_DaZao"));
        // Shards are still the starting 70, so the refused forge spent nothing.
        Assert.Equal(70, fight.Get<int>("tEquipSuiPian"));
        Assert.StartsWith(full, News(player, "click_show_AD_GetGold"));
        Assert.StartsWith(full, News(player, "GetEquip_AD"));
        Assert.Equal(40, Bag(player).Count);

        Show(player, worn);
        // Taking off would need a free bag place, so it is refused and the item stays worn.
        Assert.StartsWith(full, News(player, "click_Equip_equipInOrOut"));
        Assert.True(worn.isEquiping);
        Show(player, Bag(player)[0]);
        // Wearing from the full bag is refused as well, and the count stays at 40.
        Assert.StartsWith(full, News(player, "click_Equip_equipInOrOut"));
        Assert.False(Bag(player)[0].isEquiping);
        Assert.Equal(40, Bag(player).Count);
    }

    [Fact]
    public void ShardsForABreakDownGoByStarsAndAWornItemIsTakenOffFirst()
    {
        Player player = Play.NewGame();
        C_Fight fight = player.fight;
        fight.Set("tMap_ZuiQian", 3);
        // pools and shards line up by index, pairing each star count with a pool and a yield: 1,
        // 3, 7, 13, 21 and 35 shards for 1 to 6 stars.
        string[] pools = { "Equip_canBuy_One", "Equip_canBuy_Two", "Equip_canBuy_Three", "Equip_canBuy_Four", "Equip_canBuy_Five", "Equip_canBuy_Six" };
        int[] shards = { 1, 3, 7, 13, 21, 35 };
        player.Run("Click_Show_Window_Equip");
        // bare is the fighter with nothing worn; every pass must end back at it.
        string bare = Fighter(fight);
        for (int star = 1; star <= 6; star++)
        {
            // Skill 0 is added at a level equal to the star count, so wearing the item visibly
            // changes the fighter.
            BaseEquip item = Item(player, pools[star - 1], 0, 0, star);
            Bag(player).Add(item);
            // Closing and reopening the screen after adding makes its tiles match the bag, which
            // Show asserts.
            player.Run("click_CloseShowAllEquipBtn", "Click_Show_Window_Equip");
            Wear(player, item);
            Assert.NotEqual(bare, Fighter(fight));
            int before = fight.Get<int>("tEquipSuiPian");
            Show(player, item);
            // Breaking down a worn item pays its yield (13 for four stars, say) and leaves the
            // slot null, the bag empty and the fighter bare.
            player.Run("click_show_FenJieEquip", "click_FenJieEquip_OK");
            Assert.Equal(before + shards[star - 1], fight.Get<int>("tEquipSuiPian"));
            Assert.Equal(bare, Fighter(fight));
            Assert.Null(fight.Get<BaseEquip[]>("tEquipIn")[item.whichBuWei]);
            Assert.Empty(Bag(player));
        }
    }

    [Fact]
    public void WornAndBagItemsWithTheirSkillsAndLevelsSurviveARestart()
    {
        Player player = Play.NewGame();
        C_Fight fight = player.fight;
        fight.Set("tMap_ZuiQian", 3);
        BaseEquip worn = Item(player, "Equip_canBuy_Three", 0, 1, 3);   // 魔法帽 with 魔能 and 攻击提升 Lv3
        BaseEquip kept = Item(player, "Equip_canBuy_Six", 0, 2, 5);     // 红龙之心 with 力量源泉 and 攻速提升 Lv5
        Bag(player).AddRange(new[] { worn, kept });
        player.Run("Click_Show_Window_Equip");
        Wear(player, worn);
        string wornFighter = Fighter(fight);
        // One zero-length frame is stepped before the second start, as in the other restart tests.
        FrameLoop.Step(0);

        // Restart builds a new Player on the same save folder; every check below uses that second
        // player.
        Player second = Play.Restart();
        BaseEquip[] slots = second.fight.Get<BaseEquip[]>("tEquipIn");
        // Describe covers name, id, stars, slot, stats, info and every skill slot with id and
        // level, so a field lost in saving shows as a mismatch.
        Assert.Equal(Describe(worn), Describe(slots[worn.whichBuWei]));
        Assert.True(slots[worn.whichBuWei].isEquiping);
        Assert.Equal(Describe(kept), Describe(Bag(second).Single()));
        // The reloaded fighter must equal the one before the restart, so the worn item's stats and
        // skills take effect again on load.
        Assert.Equal(wornFighter, Fighter(second.fight));

        string screen = second.Run("Click_Show_Window_Equip", "show");
        Assert.Contains("text_InEquipName[0]: 魔法帽", screen);
        Assert.Single(Tiles(screen, "pf_Btn_Equip"));
        screen = second.Run("click 0", "show");
        // The kept item's added skill appears at level 5 in its info.
        Assert.Contains("攻速提升Lv5：", screen);
    }

    // ---- helpers ----

    static List<BaseEquip> Bag(Player player)
    {
        // Returns the fight's live bag list, so adding to it goes around the game's own ways of
        // adding items.
        return player.fight.U_AllEquip;
    }

    /// <summary>A copy of a catalogue item; with a skill index, that equipment skill at that level in its next free slot.</summary>
    static BaseEquip Item(Player player, string pool, int which, int skill = -1, int level = 1)
    {
        BaseEquip item = player.fight.Get<List<BaseEquip>>(pool)[which].Clone();
        if (skill >= 0)
        {
            // Array.IndexOf gives -1 when every skill slot is filled, and the write at index -1
            // then throws IndexOutOfRangeException.
            int slot = Array.IndexOf(item.Skills, null);
            item.Skills[slot] = player.fight.All_Equip_Skills[skill].Clone();
            item.Skills[slot].Lv = level;
        }
        return item;
    }

    /// <summary>Opens an item's info as its tile or its slot would, on the open equipment screen.</summary>
    static void Show(Player player, BaseEquip item)
    {
        // A worn item has no bag tile, so its info opens from its slot index whichBuWei.
        if (item.isEquiping)
        {
            player.Run("click_Equip_ShowEquipInfo_tInEquip " + item.whichBuWei);
        }
        else
        {
            // The screen is dumped before the click so the tile count can be checked against the
            // bag; clicking by bag index relies on tiles keeping the bag's order.
            string screen = player.Run("show");
            player.Run("click " + Bag(player).IndexOf(item));
            Assert.Equal(Bag(player).Count, Tiles(screen, "pf_Btn_Equip").Count);
        }
        // Assert.Same demands that exact object, not an equal one, as the shown item, so the
        // toggle that follows acts on it.
        Assert.Same(item, player.fight.Get<BaseEquip>("tEquip_Showing"));
    }

    static void Wear(Player player, BaseEquip item)
    {
        // When another item holds the same slot, the toggle swaps them; the check after it only
        // needs this item in its slot.
        Show(player, item);
        player.Run("click_Equip_equipInOrOut");
        Assert.Same(item, player.fight.Get<BaseEquip[]>("tEquipIn")[item.whichBuWei]);
    }

    /// <summary>Runs a command and returns the news pop-ups it added to the screen.</summary>
    static string News(Player player, string command)
    {
        // Each earlier news text is removed once, since List.Remove takes the first match, so a
        // message the command repeats still counts for its new copy.
        List<string> before = Tiles(player.Run("show"), "pf_image_News");
        List<string> after = Tiles(player.Run(command, "show"), "pf_image_News");
        foreach (string news in before) after.Remove(news);
        return string.Join("\n", after);
    }

    static string Fighter(C_Fight fight)
    {
        // Snapshots fighter 0 as max HP, HP, power, crit, evasion and attack cooldown, then skill
        // names with levels in ordinal order. Two snapshots match only when stats and levels
        // match, whatever order the skills were gained in.
        BaseMan man = fight.tFighter[0];
        return man.HpMax + " " + man.Hp + " " + man.Power + " " + man.Crt + " " + man.Evd + " " + man.Attack_CD + " | "
            + string.Join(", ", man.Skills.Select(s => s.Name + " Lv" + s.Lv).OrderBy(s => s, StringComparer.Ordinal));
    }

    static string Describe(BaseEquip item)
    {
        // Empty skill slots print as "-", so slot positions take part in the comparison too.
        return item.Name + " " + item.Id + " " + item.Star + " " + item.whichBuWei + " " + item.HpMax + " " + item.Power + " "
            + item.Crt + " " + item.Evd + " " + item.Info + " | "
            + string.Join(", ", item.Skills.Select(s => s == null ? "-" : s.Id + " " + s.Name + " Lv" + s.Lv));
    }

    static void HasLine(string screen, string line)
    {
        // (?m) with ^ and $ makes the pattern match a whole line, the leading spaces allow the
        // dump's indent, and Regex.Escape keeps brackets literal: "text_ManShuXing_Equip[3]: 1"
        // will not match a line ending in 10.
        Assert.Matches("(?m)^ *" + Regex.Escape(line) + "$", screen);
    }

    /// <summary>The texts of the run-time tiles of one prefab, in screen order.</summary>
    static List<string> Tiles(string screen, string prefab)
    {
        // Matches the prefab name followed directly by "(Clone)", an optional colon and space,
        // then captures the rest of the line. A tile with no text yields an empty string, and
        // longer names that only begin with the prefab do not match.
        return Regex.Matches(screen, Regex.Escape(prefab) + "\\(Clone\\):? ?([^\\r\\n]*)")
            .Select(m => m.Groups[1].Value).ToList();
    }
}
