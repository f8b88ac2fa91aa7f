/*
 * Tests for the browsing side of the app: its lists of characters, weapons, artifacts, materials,
 * domains and enemies, their searches, filters and sorting, the detail screens they open,
 * inventory, elements and builds. Most tests drive a Phone with text commands such as "menu",
 * "tap", "pick", "type", "check", "tab" and "back", then search the text it returns with Screen,
 * Phone.Last and the Names helper. A few tests call the shared GIDatabase singleton and the
 * Sorting and Predicates types directly instead of going through screens. Several tests call Run
 * more than once on one phone, and the later runs expect values set earlier still to be there.
 */
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Enums;
using GenshinAssistant.Filters;
using GenshinAssistant.Filters.Sort;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Tests
{
    /// <summary>
    /// Each test makes its own Phone in a using statement, so each starts from a new phone that is
    /// disposed at the end of the test.
    /// </summary>
    public class DatabaseTests
    {
        // The names a database list shows, in order.
        private static List<string> Names(string screen) =>
            screen.Split('\n').Where(x => x.Contains("#TextView_Name \"")).Select(x => x.Split('"')[1]).ToList();

        /// <summary>
        /// One shared instance serves the tests that call the database directly, with no phone
        /// involved.
        /// </summary>
        private static readonly GIDatabase Database = GIDatabase.Instance;

        /// <summary>
        /// Each row gives the drawer item, the screen title, a search term, a name the search keeps
        /// and a name it must drop. The last command types a term that matches nothing, so the
        /// final screen must show no names at all.
        /// </summary>
        [Theory]
        [InlineData("nav_main_browse_characters", "Characters", "pyr", "Diluc", "Fischl")]
        [InlineData("nav_main_browse_weapons", "Weapons", "skyward", "Skyward Harp", "Wolf's Gravestone")]
        [InlineData("nav_main_browse_artifacts", "Artifacts", "witch", "Crimson Witch of Flames", "Gladiator's Finale")]
        [InlineData("nav_main_browse_materials", "Materials", "weekly boss", "Tail of Boreas", "Mora")]
        [InlineData("nav_main_browse_domains", "Domains", "weapon ascension", "Cecilia Garden", "Forsaken Rift")]
        [InlineData("nav_main_browse_enemies", "Enemies", "weeklyboss", "Andrius", "Cryo Slime")]
        public void EachListSearchesAndShowsNothingForNoMatch(string drawer, string title, string search, string found, string gone)
        {
            using var phone = new Phone();
            var output = phone.Run($"menu {drawer}", "menu toggleSearch", $"type search_src_text {search}", "type search_src_text qqqzzz");

            // The list just after the drawer opens, before any search, is the baseline that holds
            // both names.
            var list = Screen(output, $"menu {drawer}");
            Assert.Contains($"== EntityDatabaseActivity \"{title}\" ==", list);
            // Only the Characters and Weapons screens have an inventory toggle, so only their
            // expected menu line gets the extra toggleInventory entry. Single makes the test fail
            // if the screen has no "menu options:" line or has more than one.
            var owned = title is "Characters" or "Weapons" ? ", toggleInventory \"Show Inventory\"" : "";
            Assert.Equal($"menu options: home \"Navigate up\", toggleSearch \"Search\", toggleLayout \"Toggle Layout\"{owned}",
                list.Split('\n').Single(x => x.StartsWith("menu options:")));
            Assert.Contains(found, Names(list));
            Assert.Contains(gone, Names(list));
            // The screen after typing the real term must still hold the matching name and no
            // longer hold the other one.
            var narrowed = Names(Screen(output, $"type search_src_text {search}"));
            Assert.Contains(found, narrowed);
            Assert.DoesNotContain(gone, narrowed);
            // After the nonsense term qqqzzz nothing may be listed.
            Assert.Empty(Names(Phone.Last(output)));
        }

        [Fact]
        public void CharacterFilterNarrowsSortsResetsAndShowsTheEmptyList()
        {
            using var phone = new Phone();
            // Filter dialog rounds in order. The first round picks 4 stars and Pyro, sets the sort
            // spinner to entry 4, flips the sort switch and confirms. The second round toggles 4
            // stars and Pyro off, picks 5 stars, Anemo and Claymore, a mix no character matches.
            // The last round presses reset.
            var output = phone.Run("menu nav_main_browse_characters", "tap fab_filter", "tap button_rarity_4", "tap button_vision_pyro",
                "pick layout_filter_buttondialog_spinner_sort 4", "check layout_filter_buttondialog_switch_sort", "tap layout_filter_buttondialog_button_confirm",
                "tap button_exit", "tap fab_filter", "tap button_rarity_4", "tap button_rarity_5", "tap button_vision_pyro", "tap button_vision_anemo",
                "tap button_type_claymore", "tap button_exit", "tap fab_filter", "tap layout_filter_buttondialog_button_reset", "tap button_exit");

            // Before the sort is confirmed, the six 4-star Pyro characters appear in alphabetical
            // order.
            Assert.Equal(new[] { "Amber", "Bennett", "Thoma", "Xiangling", "Xinyan", "Yanfei" }, Names(Screen(output, "tap button_vision_pyro")));
            // The first exit applies the sort with the switch checked, so the same six come back
            // in reverse order.
            Assert.Equal(new[] { "Yanfei", "Xinyan", "Xiangling", "Thoma", "Bennett", "Amber" }, Names(Screen(output, "tap button_exit")));
            // The second exit shows the empty mix, so the list has no names and the empty_list
            // placeholder appears.
            var none = Screen(output, "tap button_exit", 1);
            Assert.Empty(Names(none));
            Assert.Contains("LinearLayout #empty_list", none);
            var reset = Phone.Last(output);
            // After reset the list must match the one first shown on entering the screen, and the
            // placeholder must be gone.
            Assert.Equal(Names(Screen(output, "menu nav_main_browse_characters")), Names(reset));
            Assert.DoesNotContain("#empty_list", reset);
        }

        /// <summary>
        /// Each row names one drawer, the space-separated card ids to tap in its filter dialog, a
        /// name that must survive and a name that must be filtered out.
        /// </summary>
        [Theory]
        [InlineData("nav_main_browse_weapons", "btn_5star btn_bow", "Amos' Bow", "Sacrificial Bow")]
        [InlineData("nav_main_browse_artifacts", "buttonPyro", "Crimson Witch of Flames", "Gladiator's Finale")]
        [InlineData("nav_main_browse_materials", "button_local_speciality", "Small Lamp Grass", "Mora")]
        [InlineData("nav_main_browse_domains", "btnDomainOfBlessing btnInazuma", "Momiji-Dyed Court", "Midsummer Courtyard")]
        [InlineData("nav_main_browse_enemies", "button_weekly_boss", "Andrius", "Pyro Regisvine")]
        public void EachFilterStrategyKeepsOnlyWhatItsCardsSelect(string drawer, string cards, string kept, string dropped)
        {
            using var phone = new Phone();
            // The command list is built as: open the drawer, open the filter, one tap per card id,
            // then exit. So "btn_5star btn_bow" becomes "tap btn_5star" and "tap btn_bow".
            var output = phone.Run(new[] { $"menu {drawer}", "tap fab_filter" }.Concat(cards.Split(' ').Select(x => $"tap {x}")).Append("tap button_exit").ToArray());

            var names = Names(Phone.Last(output));
            Assert.Contains(kept, names);
            Assert.DoesNotContain(dropped, names);
        }

        [Fact]
        public void SortingOrdersWeaponsByItsValueAndFallsBackToRarity()
        {
            // Sorts the list in place and hands back the same list, so the caller can index
            // straight into the result.
            List<T> Sorted<T>(List<T> items, string by, SortOrder order) where T : GIEntity
            {
                new Sorting { SortByValue = by, SortOrder = order }.Sort(items);
                return items;
            }

            var byAtk = Sorted(Database.GetWeapons(), Sorting.ATK, SortOrder.Descending);
            // TryGetStats must succeed for both the first and the last weapon. The last stats
            // entry of the first weapon must then have a higher MaxATK than that of the last
            // weapon.
            Assert.True(byAtk[0].TryGetStats(out var top) && byAtk[^1].TryGetStats(out var bottom) && top.Last().MaxATK > bottom.Last().MaxATK);
            // With the sort key "Unknown", the order must still put a 5-star weapon first.
            Assert.Equal(5, Sorted(Database.GetWeapons(), "Unknown", SortOrder.Descending)[0].Rarity);
            // A descending sort by name puts "Wolf's Gravestone" first.
            Assert.Equal("Wolf's Gravestone", Sorted(Database.GetWeapons(), Sorting.NAME, SortOrder.Descending)[0].Name);
        }

        [Fact]
        public void WeaponSearchMatchesNameTypeAndStat()
        {
            // The search below is checked against the weapon's name in another case ("HARP"), its
            // type ("bow") and its stat ("crit"). A type it does not have ("sword") must not
            // match.
            Assert.True(Database.TryGetWeapon("Skyward Harp", out var harp));
            Assert.True(Predicates<Weapon>.Search(harp, "HARP"));
            Assert.True(Predicates<Weapon>.Search(harp, "bow"));
            Assert.True(Predicates<Weapon>.Search(harp, "crit"));
            Assert.False(Predicates<Weapon>.Search(harp, "sword"));
        }

        [Fact]
        public void OptionsOpenEachScreenOfACharacterAWeaponAndAMaterial()
        {
            using var phone = new Phone();
            // Every option chosen from Diluc's menu is followed by back, returning to that menu
            // for the next option. The three backs after Builds leave the character screen before
            // the weapon list opens. The weapon part taps the same option names again, so its
            // screens are the second match (index 1) for those commands.
            var output = phone.Run("menu nav_main_browse_characters", "tap \"Diluc\"", "tap \"View\"", "back", "tap \"Tracker\"", "back",
                "tap \"EQ\"", "back", "tap \"Farming\"", "back", "tap \"Builds\"", "back", "back", "back",
                "menu nav_main_browse_weapons", "tap \"Skyward Pride\"", "tap \"View\"", "back", "tap \"Tracker\"", "back", "tap \"Builds\"", "back",
                "tap \"Farming\"");

            Assert.Contains("== CharacterActivity", Screen(output, "tap \"View\""));
            Assert.Contains("== CharacterTrackerActivity", Screen(output, "tap \"Tracker\""));
            Assert.Contains("== AssociationActivity \"Diluc EQ\"", Screen(output, "tap \"EQ\""));
            Assert.Contains("== FarmingActivity", Screen(output, "tap \"Farming\""));
            // Builds opens a dialog titled "Choose Build" for the character. For the weapon,
            // Builds instead opens a screen subtitled with the weapon's name.
            Assert.Contains("#textview_title \"Choose Build\"", Screen(output, "tap \"Builds\""));
            Assert.Contains("== WeaponActivity", Screen(output, "tap \"View\"", 1));
            Assert.Contains("== WeaponTrackerActivity", Screen(output, "tap \"Tracker\"", 1));
            Assert.Contains("#toolbarSubtitle \"For Skyward Pride\"", Screen(output, "tap \"Builds\"", 1));
            Assert.Contains("== FarmingActivity", Phone.Last(output));

            // A material that drops today from the Liyue forgery domain, with the adventure rank high enough to show drops.
            var home = phone.Run("menu nav_main_game_tracker", "tap button_adventure_rank", "pick numberpicker 40", "tap button_confirm",
                "tap toolbar_exit", "menu nav_main_daily");
            // First throws if none of the three names is on the daily screen, which makes the test
            // fail. Otherwise the first one shown is used.
            var material = new[] { "Luminous Sands from Guyun", "Mist Veiled Lead Elixir", "Grain of Aerosiderite" }.First(x => home.Contains($"\"{x}\""));
            // The amount set through the material's Amount option (12) must show on that
            // material's View screen.
            var amount = phone.Run($"tap \"{material}\"", "tap \"Amount\"", "pick numberpicker 12", "tap button_confirm", "tap \"View\"");
            Assert.Contains("#textview_title \"Amount\"", Screen(amount, $"tap \"{material}\""));
            Assert.Contains("#textview_material_amount \"12\"", Phone.Last(amount));
        }

        /// <summary>
        /// Each row gives the character, a text expected on the talents tab, one on the
        /// constellations tab, and one on the story tab. Traveler has no story, so only a "not
        /// available" message is expected for it.
        /// </summary>
        [Theory]
        [InlineData("Diluc", "\"Tempered Sword\"", "\"Conviction\"", "#story_title \"Character Details\"")]
        [InlineData("Fischl", "\"Bolts of Downfall\"", "\"Gaze of the Deep\"", "#story_title \"Character Details\"")]
        [InlineData("Traveler", "\"Foreign Ironwind\"", "\"Raging Vortex\"", "#textview_message \"Story not available")]
        public void CharacterViewShowsItsFiveTabs(string name, string talent, string constellation, string story)
        {
            using var phone = new Phone();
            // Tapping phase 5 changes the level range shown. The two total buttons (@0 and @1)
            // switch the material tab to totals. The preview button opens a web view, and exit
            // closes it before the constellation and story tabs are opened.
            var output = phone.Run("menu nav_main_browse_characters", $"tap \"{name}\"", "tap \"View\"", "tap layout_speaker_textview_phase5",
                "tab tab_layout 1", "tap button_total_materials@0", "tap button_total_materials@1", "tab tab_layout 2", "tap button_preview", "tap button_exit", "tab tab_layout 3", "tab tab_layout 4");

            var profile = Screen(output, "tap \"View\"");
            Assert.Contains($"#textView_characterName \"{name}\"", profile);
            Assert.Contains("#layout_speaker_textview_minlevel \"1\"", profile);
            // The profile opens at phase 0, with minimum level 1. Tapping phase 5 moves the
            // minimum level to 80.
            Assert.Contains("#layout_speaker_textview_minlevel \"80\"", Screen(output, "tap layout_speaker_textview_phase5"));
            Assert.Contains("#textview_phase_to \"1\"", Screen(output, "tab tab_layout 1"));
            Assert.Contains("#textview_phase_from \"Total\"", Screen(output, "tap button_total_materials@0"));
            // The second total button sums for one talent only, so its heading differs from the
            // plain "Total" of the first button.
            Assert.Contains("#textview_phase_from \"Total for 1 Talent\"", Screen(output, "tap button_total_materials@1"));
            Assert.Contains(talent, Screen(output, "tab tab_layout 2"));
            Assert.Contains("webview: https://", Screen(output, "tap button_preview"));
            Assert.Contains(constellation, Screen(output, "tab tab_layout 3"));
            Assert.Contains(story, Phone.Last(output));
        }

        [Fact]
        public void EveryCharacterOpensWithItsMaterialsAndTalents()
        {
            using var phone = new Phone();
            var names = Names(phone.Run("menu nav_main_browse_characters"));
            // The same nine commands run for every listed name. Each block starts from the drawer
            // and ends with two backs, so all blocks begin on the list. Because of that, the i-th
            // match of a repeated command belongs to names[i].
            var output = phone.Run(names.SelectMany(name => new[] { "menu nav_main_browse_characters", $"tap \"{name}\"", "tap \"View\"",
                "tap layout_speaker_textview_phase4", "tap layout_speaker_textview_phase5", "tab tab_layout 1", "tab tab_layout 2", "back", "back" }).ToArray());

            // The character list must hold exactly 48 entries.
            Assert.Equal(48, names.Count);
            Assert.DoesNotContain("crash:", output);
            // The output is cut at each echoed "tab tab_layout 2" command. Skip(1) drops the text
            // before the first cut, and Split on "\n> " keeps each piece only up to the next
            // echoed command. Every such talent screen must show at least one talent name.
            Assert.Equal(names.Count, output.Split("\n> tab tab_layout 2\n").Skip(1).Count(screen => screen.Split("\n> ")[0].Contains("#talent_name \"")));
            // Reads the number in the first quotes after the given stat label. For example,
            // `#layout_speaker_textview_maxatk "311"` gives 311.
            int Atk(string screen, string view) => int.Parse(screen.Split($"#layout_speaker_textview_{view} \"")[1].Split('"')[0]);
            // For every character, the highest ATK shown at phase 4 must be below the lowest ATK
            // shown at phase 5, so each ascension step must raise ATK. The name is passed as the
            // message, so a failure shows which character broke the rule.
            Assert.All(Enumerable.Range(0, names.Count), i => Assert.True(Atk(Screen(output, "tap layout_speaker_textview_phase4", i), "maxatk")
                < Atk(Screen(output, "tap layout_speaker_textview_phase5", i), "minatk"), names[i]));
        }

        [Fact]
        public void CharacterGoesIntoTheInventoryComesBackOnUndoAndShowsOwnedOnly()
        {
            using var phone = new Phone();
            // The same menu entry adds Diluc, then removes him, then Undo on the removal snackbar
            // puts him back. The third options menu shows which state won, and toggleInventory
            // then limits the list to owned characters.
            var output = phone.Run("menu nav_main_browse_characters", "tap \"Diluc\"", "tap \"View\"", "tap button_options", "menu add_remove",
                "tap button_options", "menu add_remove", "tap \"Undo\"", "tap button_options", "back", "back", "back", "menu toggleInventory",
                "menu toggleLayout", "tap fab_filter", "tap button_vision_pyro");

            Assert.Contains("snackbar: Diluc was added to your Inventory.", Screen(output, "menu add_remove"));
            Assert.Contains("snackbar: Diluc was removed from your Inventory.", Screen(output, "menu add_remove", 1));
            // After the undo, the third options menu offers "Remove from Inventory", so Diluc is
            // owned again.
            Assert.Contains("add_remove \"Remove from Inventory\"", Screen(output, "tap button_options", 2));
            Assert.Equal(new[] { "Diluc" }, Names(Screen(output, "menu toggleInventory")));
            // Toggling the layout draws entries with a rarity banner background. The Pyro filter
            // that follows must still keep only Diluc.
            Assert.Contains("#Background [image:banner_rarity_5]", Screen(output, "menu toggleLayout"));
            Assert.Equal(new[] { "Diluc" }, Names(Phone.Last(output)));

            // The later run on the same phone expects the banner layout again, so the layout
            // choice must outlast leaving the screen.
            var restarted = phone.Run("menu nav_main_browse_characters");
            Assert.Contains("#Background [image:banner_rarity_5]", Phone.Last(restarted));
        }

        /// <summary>
        /// A null series means the weapon belongs to no series, and its view must not contain the
        /// series line at all.
        /// </summary>
        [Theory]
        [InlineData("Skyward Pride", "\"Part of the Mondstadt series\"")]
        [InlineData("Debate Club", null)]
        public void WeaponViewShowsRefinementsMaterialsStatsAndSeries(string name, string series)
        {
            using var phone = new Phone();
            var output = phone.Run("menu nav_main_browse_weapons", $"tap \"{name}\"", "tap \"View\"", "tap buttonRefinement5", "tap buttonPhase5");

            var view = Screen(output, "tap \"View\"");
            Assert.Contains($"#textViewHeader \"{name}\"", view);
            Assert.Contains("#textview_phase_from", view);
            Assert.Contains("#textviewStatsMinLevel \"1\"", view);
            // The first refinement line on the opening view, which is compared with the line shown
            // after choosing refinement 5. The two must differ.
            var r1 = view.Split('\n').First(x => x.Contains("#textviewRefinement \""));
            var r5 = Screen(output, "tap buttonRefinement5").Split('\n').First(x => x.Contains("#textviewRefinement \""));
            Assert.NotEqual(r1, r5);
            // After choosing phase 5, the maximum level shown is 90.
            Assert.Contains("#textviewStatsMaxLevel \"90\"", Phone.Last(output));
            if (series == null)
            {
                Assert.DoesNotContain("#textviewWeaponPartOfSeries", view);
            }
            else
            {
                Assert.Contains(series, view);
            }
        }

        [Fact]
        public void ArtifactSetShowsPiecesBonusesAndOpensItsSourcesAndBuilds()
        {
            using var phone = new Phone();
            // The set opens its source domain, then its builds, then goes back twice to the list.
            // Gladiator's Finale then opens the enemy entry at index 6.
            var output = phone.Run("menu nav_main_browse_artifacts", "tap \"Crimson Witch of Flames\"", "tap \"Hidden Palace of Zhou Formula\"", "back",
                "tap button_builds", "back", "back", "tap \"Gladiator's Finale\"", "tap entry_enemy@6");

            var set = Screen(output, "tap \"Crimson Witch of Flames\"");
            Assert.Contains("#textview_description \"Witch's Flower of Blaze\"", set);
            Assert.Contains("#entry_bonus_content \"Pyro DMG Bonus +15%.\"", set);
            Assert.Contains("#entry_bonus_title \"4 Piece Bonus\"", set);
            Assert.Contains("#tv_name \"Hidden Palace of Zhou Formula\"", Screen(output, "tap \"Hidden Palace of Zhou Formula\""));
            Assert.Contains("#textview_linear_subtitle \"Diluc\"", Screen(output, "tap button_builds"));
            Assert.Contains("== EnemyActivity", Phone.Last(output));
            Assert.Contains("#tv_enemyType \"Normal Boss\"", Phone.Last(output));
        }

        [Fact]
        public void MaterialShowsWhoNeedsItItsSourcesAndKeepsItsOwnedAmount()
        {
            using var phone = new Phone();
            // Both the book and the specialty start with an owned amount of 0. Setting 7 on Tail
            // of Boreas must show at once, and view_material must lead to an enemy that drops it.
            var output = phone.Run("menu nav_main_browse_materials", "tap \"Guide to Freedom\"", "tap button_exit", "tap \"Small Lamp Grass\"", "tap button_exit",
                "tap \"Tail of Boreas\"", "tap button_set_amount", "pick numberpicker 7", "tap button_confirm", "tap view_material");

            var book = Screen(output, "tap \"Guide to Freedom\"");
            Assert.Contains("#textview_type_of_material \"Talent Book\"", book);
            Assert.Contains("#textview_label \"Klee\"", book);
            Assert.Contains("#textview_title \"Forsaken Rift\"", book);
            Assert.Contains("#textview_material_amount \"0\"", book);
            var specialty = Screen(output, "tap \"Small Lamp Grass\"");
            Assert.Contains("#textview_type_of_material \"Local Specialty\"", specialty);
            Assert.Contains("#textview_label \"Diluc\"", specialty);
            Assert.Contains("#textview_material_amount \"0\"", specialty);
            Assert.Contains("#textview_material_amount \"7\"", Screen(output, "tap button_confirm"));
            Assert.Contains("#tv_name \"Andrius\"", Phone.Last(output));

            // The later run on the same phone must still show 7, so the amount is stored and not
            // kept only on screen.
            var restarted = phone.Run("menu nav_main_browse_materials", "tap \"Tail of Boreas\"");
            Assert.Contains("#textview_material_amount \"7\"", Phone.Last(restarted));
        }

        [Fact]
        public void DomainPicksItsChallengeByAdventureRankWithRewardsAndEnemies()
        {
            using var phone = new Phone();
            // With the default adventure rank, Forsaken Rift opens on challenge level I. Midsummer
            // Courtyard's tab VI lists Thundering Fury among its rewards.
            var output = phone.Run("menu nav_main_browse_domains", "tap \"Forsaken Rift\"", "back", "tap \"Midsummer Courtyard\"", "tap \"VI\"");

            var talent = Screen(output, "tap \"Forsaken Rift\"");
            Assert.Contains("#horizontal_table_header_text \"Recommended Elements\"", talent);
            Assert.Contains("#text_view_domain_challenge_level \"I\"", talent);
            Assert.Contains("#text_view_wave \"Wave 1\"", talent);
            Assert.Contains("#empty_txt \"Thundering Fury\"", Phone.Last(output));

            // Raising the adventure rank to 40 in the game tracker makes the same domain open on
            // challenge III, with Guide to Freedom among its rewards.
            var ranked = phone.Run("menu nav_main_game_tracker", "tap button_adventure_rank", "pick numberpicker 40", "tap button_confirm",
                "tap toolbar_exit", "menu nav_main_browse_domains", "tap \"Forsaken Rift\"");
            var domain = Phone.Last(ranked);
            Assert.Contains("#text_view_domain_challenge_level \"III\"", domain);
            Assert.Contains("#empty_txt \"Guide to Freedom\"", domain);
        }

        [Fact]
        public void EnemiesShowTheirTypeDescriptionAndDrops()
        {
            using var phone = new Phone();
            // Three kinds of enemy are covered: a weekly boss, a normal boss, and a common enemy
            // reached through a material's view_material list.
            var output = phone.Run("menu nav_main_browse_enemies", "tap \"Andrius\"", "back", "tap \"Pyro Regisvine\"", "back",
                "back", "menu nav_main_browse_materials", "tap \"Slime Condensate\"", "tap view_material", "tap \"Cryo Slime\"");

            var weekly = Screen(output, "tap \"Andrius\"");
            Assert.Contains("#tv_enemyType \"Weekly Boss\"", weekly);
            Assert.Contains("#textview_description \"Tail of Boreas\"", weekly);
            var normal = Screen(output, "tap \"Pyro Regisvine\"");
            Assert.Contains("#tv_enemyType \"Normal Boss\"", normal);
            Assert.Contains("#textview_description \"Everflame Seed\"", normal);
            Assert.Contains("#textview_title \"Slimes\"", Screen(output, "tap view_material"));
            var common = Phone.Last(output);
            Assert.Contains("#text_view_enemy_type \"Common Enemy\"", common);
            Assert.Contains("#textview_description \"Slime Concentrate\"", common);
        }

        [Fact]
        public void ElementsShowReactionsAndResonancePerElement()
        {
            using var phone = new Phone();
            var output = phone.Run("menu nav_main_browse_elements", "tap button_element_pyro", "tap button_element_dendro");

            // The elements screen first shows Swirl before any element button is tapped.
            Assert.Contains("#elementReactionTitle \"Swirl\"", Screen(output, "menu nav_main_browse_elements"));
            var pyro = Screen(output, "tap button_element_pyro");
            Assert.Contains("#elementReactionTitle \"Vaporize\"", pyro);
            Assert.Contains("#tvElementResonanceTitle \"Fervent Flames\"", pyro);
            var dendro = Phone.Last(output);
            Assert.Contains("#elementReactionTitle \"Burning\"", dendro);
            // Dendro shows its reaction, Burning, but no resonance lore entry.
            Assert.DoesNotContain("#tvResonanceLore", dendro);
        }

        [Fact]
        public void BuildsShowForACharacterWithThemAndTheCodesAnswerWithout()
        {
            using var phone = new Phone();
            // Albedo has no builds, so tapping him only raises a snackbar. Traveler's build list
            // shows the Geo DPS build with its vision icon, and back returns to the list before
            // Bennett is opened.
            var output = phone.Run("menu nav_main_character_builds_list", "tap \"Albedo\"", "tap \"Traveler\"", "tap \"✩ Geo DPS\"", "back",
                "tap \"Bennett\"", "tap \"✩ Support\"");

            Assert.Contains("snackbar: Albedo does not have any Builds to view.", Screen(output, "tap \"Albedo\""));
            Assert.Contains("#img_builds_vision [image:ic_geo_glowing]", Screen(output, "tap \"✩ Geo DPS\""));
            var build = Phone.Last(output);
            Assert.Contains("== BuildActivity \"✩ Support\"", build);
            Assert.Contains("#textview_description \"Aquila Favonia\"", build);
            Assert.Contains("#textview_description \"Noblesse Oblige\"", build);
            // The text holds a literal backslash-n pair (escaped as \\n in C#), as the screen text
            // prints it.
            Assert.Contains("#textview_item_artifact_type \"(1)\\n\\nElemental Burst\"", build);
        }
    }
}
