/*
 * Tests for progress tracking: the inventory, the character and weapon trackers, the calculator,
 * and the experience and level tables behind them. The phone tests build their command lists from
 * three helpers. Owning opens the inventory's material tab and search once, sets every listed
 * amount with SetAmount, then leaves. Track taps a tracker row, picks its current and target
 * values, and confirms. The trackers then read those owned amounts, so Owning must run before a
 * tracker is opened for the owned counts to show. The last three tests call CharacterTracker,
 * WeaponTracker and the EXP classes directly and check that their tables agree with each other.
 */
using GenshinAssistant.AppDomain.Models.EXP;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Models.Trackers;
using Phase = GenshinAssistant.AppDomain.Enums.Phase;

namespace GenshinAssistant.Tests
{
    public class ProgressTests
    {
        // Sets the amount of a material from the inventory's material tab, found by a search.
        private static IEnumerable<string> SetAmount(string search, string material, int amount) => new[]
        {
            $"type search_src_text {search}", $"tap \"{material}\"", "tap \"Amount\"", $"pick numberpicker {amount}", "tap button_confirm", "back"
        };

        /// <summary>
        /// Each tuple gives a search term, the exact material name to tap in the results, and the
        /// amount to pick. Searching first lets the tap find a material that the unfiltered tab
        /// might not show.
        /// </summary>
        private static IEnumerable<string> Owning(params (string Search, string Material, int Amount)[] materials) =>
            new[] { "menu nav_main_inventory", "tab tabLayout 2", "menu menu_search" }
                .Concat(materials.SelectMany(x => SetAmount(x.Search, x.Material, x.Amount)))
                .Append("back");

        // Sets current and target on the tracker number picker that a tap opens.
        private static IEnumerable<string> Track(string view, int current, int target) => new[]
        {
            $"tap {view}", $"pick numberpicker_tracker_current {current}", $"pick numberpicker_tracker_target {target}", "tap button_tracker_active_edit_progress"
        };

        [Fact]
        public void InventoryOwnsCharactersAndAWeaponKeepsAmountsAndFindsMaterials()
        {
            using var phone = new Phone();
            // Two characters and one weapon are added through the floating add button, and 25
            // Slime Condensate are set from the search results. menu_filter then limits the
            // materials tab to owned ones.
            var output = phone.Run("menu nav_main_inventory", "tap fab_inventory", "tap \"Diluc\"", "tap \"Fischl\"", "back",
                "tab tabLayout 1", "tap fab_inventory", "tap \"Skyward Harp\"", "back",
                "tab tabLayout 2", "menu menu_search", "type search_src_text slime", "tap \"Slime Condensate\"", "tap \"Amount\"",
                "pick numberpicker 25", "tap button_confirm", "back", "menu menu_filter");

            // The add screen carries a "Show Selected" menu entry that the database lists do not.
            Assert.Equal("menu options: home \"Navigate up\", toggleSearch \"Search\", toggleLayout \"Toggle Layout\", menu_action_selected \"Show Selected\"",
                Screen(output, "tap fab_inventory").Split('\n').Single(x => x.StartsWith("menu options:")));
            var characters = Screen(output, "back");
            Assert.Contains("#TextView_Name \"Diluc\"", characters);
            Assert.Contains("#TextView_Name \"Fischl\"", characters);
            // Once characters are owned, the inventory's explanation text is no longer shown.
            Assert.DoesNotContain("#fragment_inventoryExplanation", characters);
            Assert.Contains("#TextView_Name \"Skyward Harp\"", Screen(output, "back", 1));
            var search = Screen(output, "type search_src_text slime");
            Assert.Contains("\"Slime Secretions\"", search);
            Assert.DoesNotContain("\"Damaged Mask\"", search);
            Assert.Contains("#TextView_Label \"25\"", Screen(output, "tap button_confirm"));
            var owned = Phone.Last(output);
            Assert.Contains("\"Slime Condensate\"", owned);
            Assert.DoesNotContain("\"Slime Secretions\"", owned);

            // The later run on the same phone checks that owned characters, weapons and amounts
            // are kept. The expected text fixes the exact line layout of a material entry: name,
            // icon, then the amount label.
            var restarted = phone.Run("menu nav_main_inventory", "tab tabLayout 1", "tab tabLayout 2");
            Assert.Contains("#TextView_Name \"Fischl\"", Screen(restarted, "menu nav_main_inventory"));
            Assert.Contains("#TextView_Name \"Skyward Harp\"", Screen(restarted, "tab tabLayout 1"));
            var materials = Phone.Last(restarted);
            Assert.Contains("#TextView_Name \"Slime Condensate\"\n          ImageView #ImageView_Label_Icon\n          TextView #TextView_Label \"25\"", materials);
        }

        [Fact]
        public void CharacterTrackerShowsWhatIsNeededCommitsOwnedMaterialsAndResets()
        {
            using var phone = new Phone();
            // Owned amounts are set first so the tracker can show them against what is needed.
            // Diluc is then tracked for level 20→80, friendship 2→10 and ascension 1→6. The four
            // arrows open the detail sections before the ascension is committed and the tracker is
            // deleted.
            var commands = Owning(("agnidus agate f", "Agnidus Agate Fragment", 5), ("everflame", "Everflame Seed", 2),
                    ("lamp", "Small Lamp Grass", 12), ("recruit", "Recruit's Insignia", 20))
                .Concat(new[] { "menu nav_main_browse_characters", "tap \"Diluc\"", "tap \"Tracker\"" })
                .Concat(Track("constraint_layout_level", 20, 80))
                .Concat(Track("constraint_layout_friendship", 2, 10))
                .Concat(Track("constraint_layout_ascension", 1, 6))
                .Concat(new[] { "tap arrow@0", "tap arrow@1", "tap arrow@2", "tap arrow@3", "tap button_ascend", "tap button_dialog_input_ascend_confirm",
                    "tap image_button_settings", "menu action_delete", "tap layout_dialog_confirmation_button_confirm" });
            var output = phone.Run(commands.ToArray());

            var details = Screen(output, "tap arrow@3");
            Assert.Contains("#amount_txt \"20 / 80\"", details);
            // The total EXP needed for levels 20→80 must be 4,819,350, answered by 241 Hero's Wit.
            // The waste amount (650) is the EXP those books give beyond what is needed.
            Assert.Contains("#textview_total_exp \"4,819,350\"", details);
            Assert.Contains("[image:img_app_heros_wit]\n        ImageView #element_img\n        ImageView #rarity_img [image:star_4]\n        TextView #label_txt \"241\"", details);
            Assert.Contains("#textview_waste_amount \"650\"", details);
            // Friendship 2→10 needs 28,100 EXP, the same value ExperienceAtTheEdges expects from
            // CompanionshipEXP.RemainingEXP(2, 10).
            Assert.Contains("#textview_total_exp \"28,100\"", details);
            // Each label reads owned/needed. 5 Agnidus Agate Fragments are owned of 9 needed, and
            // 12 Small Lamp Grass of 165.
            Assert.Contains("[image:img_app_agnidus_agate_fragment]\n        ImageView #element_img\n        ImageView #rarity_img [image:star_3]\n        TextView #label_txt \"5/9\"", details);
            Assert.Contains("#label_txt \"12/165\"", details);
            Assert.Contains("#label_txt \"400,000\"", details);
            Assert.Contains("#textview_constellation_level \"C1\"", details);
            var ascend = Screen(output, "tap button_ascend");
            Assert.Contains("#button_dialog_input_ascend_confirm", ascend);
            // With enough materials owned, the ascend confirm button must be enabled.
            Assert.DoesNotContain("#button_dialog_input_ascend_confirm [disabled]", ascend);
            var committed = Screen(output, "tap button_dialog_input_ascend_confirm");
            // Committing the ascension raises the level from 20 to 40 and the ascension from 1 to
            // 2. The materials spent come off both sides of the labels: Small Lamp Grass goes from
            // 12/165 to 2/155, so 10 were spent.
            Assert.Contains("#amount_txt \"40 / 80\"", committed);
            Assert.Contains("#amount_txt \"2 / 6\"", committed);
            Assert.Contains("#label_txt \"2/6\"", committed);
            Assert.Contains("#label_txt \"2/155\"", committed);
            var reset = Phone.Last(output);
            // Delete returns the level to 1/90 and ascension to 0/6. Lamp Grass needed grows to
            // 168 because the whole range is needed again, while the 2 owned stay.
            Assert.Contains("#amount_txt \"1 / 90\"", reset);
            Assert.Contains("#amount_txt \"0 / 6\"", reset);
            Assert.Contains("#label_txt \"2/168\"", reset);
        }

        [Fact]
        public void WeaponTrackerShowsWhatIsNeededAndRefinementCommitsAndResets()
        {
            using var phone = new Phone();
            // The weapon flow repeats the character one for Skyward Harp: level 20→70, refinement
            // 2→4, ascension 1→5, three detail arrows, one commit, then reset from the settings
            // menu.
            var commands = Owning(("chains of the dand", "Chains of the Dandelion Gladiator", 5), ("pollen", "Mist Grass Pollen", 20),
                    ("firm", "Firm Arrowhead", 12))
                .Concat(new[] { "menu nav_main_browse_weapons", "tap \"Skyward Harp\"", "tap \"Tracker\"" })
                .Concat(Track("Level_IncludeLayout", 20, 70))
                .Concat(Track("Refinement_IncludeLayout", 2, 4))
                .Concat(Track("Ascension_IncludeLayout", 1, 5))
                .Concat(new[] { "tap arrow@0", "tap arrow@1", "tap arrow@2", "tap button_ascend", "tap button_dialog_input_ascend_confirm",
                    "tap Button_Settings", "menu Floating_Action_Reset", "tap layout_dialog_confirmation_button_confirm" });
            var output = phone.Run(commands.ToArray());

            var details = Screen(output, "tap arrow@2");
            Assert.Contains("#textview_total_exp \"3,477,750\"", details);
            // Levels 20→70 need 3,477,750 EXP, answered by 347 Mystic Enhancement Ore, with
            // 347,800 Mora for that enhancement.
            Assert.Contains("[image:MysticEnhancementOre]\n        ImageView #element_img\n        ImageView #rarity_img [image:star_3]\n        TextView #label_txt \"347\"", details);
            Assert.Contains("#label_txt \"347,800\"", details);
            Assert.Contains("#textview_skill \"Increases CRIT DMG by 25%.", details);
            // At refinement 2 the current effect is 25% CRIT DMG, and the next refinement raises
            // it to 30%.
            Assert.Contains("#textview_skillnext \"Increases CRIT DMG by 30%.", details);
            Assert.Contains("#label_txt \"5/14\"", details);
            // Labels may show more owned than needed: 20 pollen are owned against 18 needed.
            Assert.Contains("#label_txt \"20/18\"", details);
            Assert.Contains("#label_txt \"150,000\"", details);
            var committed = Screen(output, "tap button_dialog_input_ascend_confirm");
            Assert.Contains("#amount_txt \"40 / 70\"", committed);
            Assert.Contains("#amount_txt \"2 / 5\"", committed);
            Assert.Contains("#label_txt \"0/9\"", committed);
            // After the commit, pollen is no longer listed, while the Gladiator material still
            // shows as 0/9.
            Assert.DoesNotContain("[image:mist_grass_pollen]", committed);
            var reset = Phone.Last(output);
            Assert.Contains("#amount_txt \"1 / 90\"", reset);
            Assert.Contains("#amount_txt \"1 / 5\"", reset);
            // Reset sets the level back to 1/90. The ascension shows 1/5 and the Mora needed
            // becomes 225,000.
            Assert.Contains("#label_txt \"225,000\"", reset);
        }

        [Fact]
        public void CalculatorAddsUpCharactersAndAWeaponAgainstTheInventory()
        {
            using var phone = new Phone();
            // Diluc, Fischl and Skyward Harp are added to the calculator. Diluc's level is tracked
            // in the calculator itself. Fischl's tracker is edited (level 40→70, talent 2→8) and
            // then copied in. The Harp's level is set, 500,000 EXP is entered, the adventure rank
            // switch is checked, and the results are calculated.
            var commands = Owning(("lamp", "Small Lamp Grass", 12)).Concat(PartyAndFarmingTests.SetAdventureRank45)
                .Concat(new[] { "menu nav_main_calculator", "tap button_add_characters", "tap \"Diluc\"", "tap \"Fischl\"", "back",
                    "tap button_add_weapons", "tap \"Skyward Harp\"", "back", "check switch_characters", "check switch_weapons", "tap \"Diluc\"" })
                .Concat(Track("layout_calculator_level", 20, 80))
                .Concat(new[] { "tap toolbar_exit", "tap \"Fischl\"", "tap layout_draggable_button_options", "tap \"Edit Tracker\"" })
                .Concat(Track("constraint_layout_level", 40, 70))
                .Concat(Track("constraint_layout_talent_1", 2, 8))
                .Concat(new[] { "back", "tap \"Copy Tracker\"", "tap toolbar_exit", "tap \"Skyward Harp\"" })
                .Concat(Track("tracker_level", 20, 70))
                .Concat(new[] { "tap toolbar_exit", "tap button_edit_exp", "type edittext_input 500000", "tap button_confirm",
                    "check switch_adventure_rank", "tap button_calculate" });
            var output = phone.Run(commands.ToArray());

            var copied = Screen(output, "tap \"Copy Tracker\"");
            // Copy Tracker brings Fischl's edited values into the calculator row: current 40,
            // remaining target 70.
            Assert.Contains("#layout_progress_tracker_normal_value \"40\"\n    TextView #layout_progress_tracker_normal_value_remaining \"70\"", copied);
            // The third button_confirm in the output (index 2) is the one that confirms the EXP
            // input. The two before it come from the amount dialog and the adventure-rank dialog.
            var exp = Screen(output, "tap button_confirm", 2);
            Assert.Contains("#view_trackable_exp_text \"EXP 500,000\"", exp);
            Assert.Contains("#view_trackable_1_text \"55\"", exp);
            var results = Phone.Last(output);
            Assert.Contains("== CalculatorResultsActivity", results);
            Assert.Contains("#progress_item_title \"Adventure Rank\"", results);
            // The results set needs against owned amounts. Hero's Wit is 0/372 with none owned,
            // and Small Lamp Grass is 12/228 with the 12 owned from Owning.
            Assert.Contains("#label_txt \"0/372\"\n      TextView #empty_txt \"Hero's Wit\"", results);
            Assert.Contains("#label_txt \"12/228\"\n      TextView #empty_txt \"Small Lamp Grass\"", results);
            Assert.Contains("#empty_txt \"Guide to Ballad\"", results);
            Assert.Contains("#label_txt \"0/347\"\n      TextView #empty_txt \"Mystic Enhancement Ore\"", results);
            // Talent books are grouped by their domain, here with a minimum of 114 runs.
            Assert.Contains("#txt_heading \"Forsaken Rift\"\n      TextView #txt_crew \"Minimum Runs 114\"", results);
            Assert.Contains("#txt_heading \"Cecilia Garden\"", results);
            // Mora is split by purpose, each with its own total: character ascension, character
            // enhancement and weapon enhancement.
            Assert.Contains("#txt_amount \"Character Ascension\"\n    TextView #txt_mora \"600,000\"", results);
            Assert.Contains("#txt_amount \"Character Enhancement\"\n    TextView #txt_mora \"1,490,000\"", results);
            Assert.Contains("#txt_amount \"Weapon Enhancement\"\n    TextView #txt_mora \"347,800\"", results);

            // Editing Fischl again to 50→70 and copying again must replace the calculator row. The
            // later run on the same phone must then show 50.
            phone.Run(new[] { "menu nav_main_calculator", "tap \"Fischl\"", "tap layout_draggable_button_options", "tap \"Edit Tracker\"" }
                .Concat(Track("constraint_layout_level", 50, 70)).Concat(new[] { "back", "tap \"Copy Tracker\"" }).ToArray());
            var restarted = Phone.Last(phone.Run("menu nav_main_calculator", "tap \"Fischl\""));
            Assert.Contains("#layout_progress_tracker_normal_value \"50\"\n    TextView #layout_progress_tracker_normal_value_remaining \"70\"", restarted);
        }

        [Fact]
        public void TrackerEdgesConstellationRaisesTalentsMaxLevelAndTargetBelowCurrent()
        {
            using var phone = new Phone();
            // The constellation is set to 3→6, then the second talent to 4→9, and arrow 5 opens
            // the talents. The constellation is then set to 5→6, the level to 90→90, and the first
            // talent is left with a target below its current value.
            var commands = new[] { "menu nav_main_browse_characters", "tap \"Diluc\"", "tap \"Tracker\"" }
                .Concat(Track("constraint_layout_constellation", 3, 6))
                .Concat(Track("constraint_layout_talent_2", 4, 9))
                .Append("tap arrow@5")
                .Concat(Track("constraint_layout_constellation", 5, 6))
                .Concat(Track("constraint_layout_level", 90, 90))
                .Concat(new[] { "tap arrow@0", "tap constraint_layout_talent_1", "pick numberpicker_tracker_current 8", "pick numberpicker_tracker_target 5" });
            var output = phone.Run(commands.ToArray());

            var third = Screen(output, "tap arrow@5");
            // At constellation 3, the Elemental Skill shows 4/9 and the Elemental Burst 1/10. The
            // talent materials read 0/3 and 0/21, with 122,500 Mora.
            Assert.Contains("#subtitle_txt \"Elemental Skill\"\n    LinearLayout #checkmark_container\n      TextView #amount_txt \"4 / 9\"", third);
            Assert.Contains("#subtitle_txt \"Elemental Burst\"\n    LinearLayout #checkmark_container\n      TextView #amount_txt \"1 / 10\"", third);
            Assert.Contains("#progress_item_count_from \"4\"", third);
            Assert.Contains("#label_txt \"0/3\"", third);
            Assert.Contains("#label_txt \"0/21\"", third);
            Assert.Contains("#label_txt \"122,500\"", third);
            // The third confirm is the one that sets constellation 5. Afterwards the Elemental
            // Burst reads 4/13, so both its current and its maximum rose by three.
            Assert.Contains("#subtitle_txt \"Elemental Burst\"\n    LinearLayout #checkmark_container\n      TextView #amount_txt \"4 / 13\"",
                Screen(output, "tap button_tracker_active_edit_progress", 2));
            // Current and target both at 90 leave nothing to show, so a maximum-level message
            // appears instead.
            Assert.Contains("#textview_message \"You have reached the maximum level.\"", Screen(output, "tap arrow@0"));
            // With current 8 and target 5, the confirm button is disabled.
            Assert.Contains("#button_tracker_active_edit_progress [disabled]", Phone.Last(output));
        }

        /// <summary>
        /// Phase 6 is the last ascension phase. Its range ends at level 90 instead of at the start
        /// of the next phase.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(3)]
        [InlineData(5)]
        [InlineData(6)]
        public void ExperienceOfAPhaseIsTheExperienceBetweenItsLevels(int phase)
        {
            var tracker = new CharacterTracker();
            // The range runs from the phase's first level to the next phase's first level. The EXP
            // the phase table gives for a phase must equal the EXP counted between those two
            // levels, for characters and for weapons of 3, 4 and 5 stars.
            var from = tracker.LevelBasedOnAscensionPhase(phase);
            var to = phase == 6 ? 90 : tracker.LevelBasedOnAscensionPhase(phase + 1);

            Assert.Equal(CharacterEXP.AmountRequired((Phase)phase), CharacterEXP.RemainingEXP(from, to));
            foreach (var rarity in new[] { 3, 4, 5 })
            {
                Assert.Equal(WeaponEXP.AmountRequired((Phase)phase, rarity), WeaponEXP.RemainingEXP(rarity, from, to));
            }
        }

        [Fact]
        public void ExperienceAtTheEdges()
        {
            // The full 1→90 range must equal the table total. An empty range (90→90) needs 0, but
            // RemainingOrTotalEXP answers the total for it.
            Assert.Equal(CharacterEXP.TotalAmountRequired(), CharacterEXP.RemainingEXP(1, 90));
            Assert.Equal(0, CharacterEXP.RemainingEXP(90, 90));
            Assert.Equal(CharacterEXP.TotalAmountRequired(), CharacterEXP.RemainingOrTotalEXP(90, 90));
            // For weapons the total is taken per rarity, here 5 stars.
            Assert.Equal(new WeaponEXP().TotalAmountRequired(5), WeaponEXP.RemainingEXP(5, 1, 90));
            // Friendship 2→10 needs 28,100 EXP, and an equal current and target need 0.
            Assert.Equal(28100, CompanionshipEXP.RemainingEXP(2, 10));
            Assert.Equal(0, CompanionshipEXP.RemainingEXP(10, 10));
        }

        /// <summary>
        /// Rows are level, expected ascension phase, and another phase the level must also belong
        /// to. A level at a phase boundary, such as 20 or 40, belongs to two phases. Level 90 only
        /// belongs to phase 6.
        /// </summary>
        [Theory]
        [InlineData(20, 0, 1)]
        [InlineData(21, 1, 1)]
        [InlineData(40, 1, 2)]
        [InlineData(80, 5, 6)]
        [InlineData(90, 6, 6)]
        public void LevelsAndAscensionPhasesFollowEachOther(int level, int phase, int alsoWithin)
        {
            var character = new CharacterTracker();
            var weapon = new WeaponTracker();

            Assert.Equal(phase, character.AscensionPhaseBasedOnLevel(level));
            Assert.Equal(phase, weapon.AscensionPhaseBasedOnLevel(level));
            Assert.True(character.PhaseWithinLevel(alsoWithin, level));
            Assert.True(weapon.PhaseWithinLevel(alsoWithin, level));
            // A phase two steps above is never in range, and the first level of the expected phase
            // is never above the level.
            Assert.False(character.PhaseWithinLevel(phase + 2, level));
            Assert.True(character.LevelBasedOnAscensionPhase(phase) <= level);
        }
    }
}
