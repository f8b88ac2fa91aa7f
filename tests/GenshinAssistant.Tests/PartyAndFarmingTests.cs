/*
 * Drives the app through scripted steps on a Phone and checks the text of the screens captured
 * along the way: the day's domain drops on the home screen, party presets, a character's equipment
 * and the farming guides. The last test instead calls the FilterFactory filters directly. Each UI
 * test builds a list of steps, runs it, then picks screens out of the output by the step that
 * produced them, with an index when the same step repeats. Later Run calls on the same phone see
 * the server, presets and gear set by earlier ones, and several tests rely on this to check that
 * changes are saved. Expected weekdays and countdowns are computed from the current UTC time.
 */
using System.Globalization;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Sources.Domains;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;
using GenshinAssistant.Factory;
using GenshinAssistant.Filters.Farming;

namespace GenshinAssistant.Tests
{
    // Parties and farming: daily domain drops (the home screen), party manager, equipment editor, farming guides.
    public class PartyAndFarmingTests
    {
        /// <summary>
        /// Shared opening steps that set the adventure rank to 45 in the game tracker and leave it
        /// again; the drop ranges and "Required for" sections checked later only appear once this
        /// rank is set.
        /// </summary>
        internal static readonly string[] SetAdventureRank45 =
        {
            "menu nav_main_game_tracker", "tap button_adventure_rank", "pick numberpicker 45", "tap button_confirm", "tap toolbar_exit"
        };

        // The game's day on a server: it turns at 04:00 server time (EU is UTC+1, NA UTC-5, AS UTC+8).
        private static DayOfWeek ServerDay(int utcOffset) => DateTime.UtcNow.AddHours(utcOffset - 4).DayOfWeek;

        /// <summary>
        /// Builds the exact quoted title, e.g. #paginator_title_txt "Monday", so a day name
        /// elsewhere on the screen does not count as a match.
        /// </summary>
        private static string Title(DayOfWeek day) => $"#paginator_title_txt \"{day}\"";

        [Fact]
        public void HomeShowsTheDaysDomainsTheirDropsAtTheUsersRankAndWhoNeedsThem()
        {
            // Each test gets its own phone, so no state carries between tests; the using
            // declaration disposes it when the test ends.
            using var phone = new Phone();
            // "wait 2" comes first so the launch screen is captured before the rank changes; next
            // then two previous taps move one day forward and two days back.
            var output = phone.Run(new[] { "wait 2" }.Concat(SetAdventureRank45).Concat(new[]
            {
                "tap next_btn", "tap previous_btn", "tap previous_btn", "tap options_btn", "tap button_sunday", "tap button_view_weapons"
            }).ToArray());

            // The default server is EU (UTC+1). Example: at 02:30 UTC, 02:30 + 1 - 4 gives 23:30
            // of the day before, so before 03:00 UTC the EU page still shows the previous day.
            var today = ServerDay(1);
            // Text before the first "\n> " marker is the screen shown before the rank was set: it
            // lists the domains but has no "Required for" sections.
            var start = output[..output.IndexOf("\n> ", StringComparison.Ordinal)];
            Assert.Contains(Title(today), start);
            Assert.Contains("#textview_title \"Forsaken Rift\"", start);
            Assert.Contains("#textview_title \"Cecilia Garden\"", start);
            Assert.DoesNotContain("Required for Characters", start);
            // At launch the subtitle counts down to the reset of the default EU server.
            Assert.Contains("#paginator_subtitle_txt \"EU Server Reset in: ", Screen(output, "wait 2"));
            var ranked = Screen(output, "tap toolbar_exit");
            // At rank 45 drop amounts show as ranges such as 2-3 and 0-3.
            Assert.Contains("#label_txt \"2-3\"", ranked);
            Assert.Contains("#label_txt \"0-3\"", ranked);
            Assert.Contains("\"Required for Characters\"", ranked);
            Assert.Contains("\"Required for Weapons\"", ranked);
            // Adding 1 modulo 7 wraps Saturday (6) round to Sunday (0).
            Assert.Contains(Title((DayOfWeek)(((int)today + 1) % 7)), Screen(output, "tap next_btn"));
            // Index 1 is the second previous tap, so the page is one day back from today. Adding 6
            // instead of subtracting 1 keeps the value non-negative: Sunday (0) gives 6, Saturday.
            Assert.Contains(Title((DayOfWeek)(((int)today + 6) % 7)), Screen(output, "tap previous_btn", 1));
            var sunday = Screen(output, "tap button_sunday");
            Assert.Contains(Title(DayOfWeek.Sunday), sunday);
            // On Sunday the Resistance book is listed, and Diluc is among the characters shown.
            Assert.Contains("#empty_txt \"Philosophies of Resistance\"", sunday);
            Assert.Contains("#label_txt \"Diluc\"", sunday);
            // The last step opened the list of weapons that need the day's materials.
            var weapons = Phone.Last(output);
            Assert.Contains("== EntityDatabaseActivity \"Relevant Weapons\"", weapons);
            Assert.Contains("\"Aquila Favonia\"", weapons);
        }

        // Each weekday opens one set of talent books and weapon materials per region; Sunday opens them all. The day
        // shown at the start is the chosen server's, which turns at 04:00 server time.
        [Fact]
        public void DropsFollowTheWeekdayAndTheServersDay()
        {
            // Expected drops for each weekday: three talent book names, which appear on screen as
            // "Teachings of" plus the name, followed by three weapon materials.
            var books = new Dictionary<DayOfWeek, string[]>
            {
                [DayOfWeek.Monday] = new[] { "Freedom", "Prosperity", "Transience", "Tile of Decarabian's Tower", "Luminous Sands from Guyun", "Coral Branch of a Distant Sea" },
                [DayOfWeek.Tuesday] = new[] { "Resistance", "Diligence", "Elegance", "Boreal Wolf's Milk Tooth", "Mist Veiled Lead Elixir", "Narukami's Wisdom" },
                [DayOfWeek.Wednesday] = new[] { "Ballad", "Gold", "Light", "Fetters of the Dandelion Gladiator", "Grain of Aerosiderite", "Mask of the Wicked Lieutenant" },
            };
            // Thursday to Saturday reuse Monday to Wednesday's arrays as shared references; this
            // is harmless because the arrays are only read.
            books[DayOfWeek.Thursday] = books[DayOfWeek.Monday];
            books[DayOfWeek.Friday] = books[DayOfWeek.Tuesday];
            books[DayOfWeek.Saturday] = books[DayOfWeek.Wednesday];
            // Sunday is built while the map holds Monday to Saturday, so Distinct folds the
            // repeats into the 18 names of the first three days.
            books[DayOfWeek.Sunday] = books.Values.SelectMany(x => x).Distinct().ToArray();
            // all is the full list that every day's screen is checked against, in both directions.
            var all = books[DayOfWeek.Sunday];
            using var phone = new Phone();
            // Each day yields two steps, opening the options and tapping its button, whose name is
            // the lowercased day, e.g. button_friday.
            var days = books.Keys.SelectMany(day => new[] { "tap options_btn", $"tap button_{day.ToString().ToLowerInvariant()}" });
            // After the seven days the server picker is set to 1; the restart below then expects
            // NA (UTC-5).
            var output = phone.Run(SetAdventureRank45.Concat(days).Concat(new[]
            {
                "menu nav_main_game_tracker", "tap button_server", "pick numberpicker 1", "tap button_confirm", "tap toolbar_exit"
            }).ToArray());

            foreach (var (day, open) in books)
            {
                // Each day's button is tapped only once in the run, so the first match is that
                // day's screen.
                var screen = Screen(output, $"tap button_{day.ToString().ToLowerInvariant()}");
                Assert.Contains(Title(day), screen);
                foreach (var name in all)
                {
                    // The surrounding quotes require a whole label, not a substring of a longer
                    // name.
                    var shown = screen.Contains($"\"Teachings of {name}\"") || screen.Contains($"\"{name}\"");
                    // The equality fails both when an open item is missing and when a closed item
                    // is shown; the message names the day, the item and which of the two happened.
                    Assert.True(open.Contains(name) == shown, $"{day}: {name} {(shown ? "shown" : "missing")}");
                }
            }

            // The hours left until 04:00 NA time, before and after the run (an hour may turn meanwhile).
            static string Countdown()
            {
                var time = DateTime.UtcNow.AddHours(-5);
                // The next NA reset is 04:00 today if it is before 04:00, otherwise 04:00 tomorrow
                // (28 hours after midnight). Only the hours are compared. Example: at 10:30 NA
                // time, 04:00 the next day minus 10:30 leaves 17:30, giving "17:".
                return $"#paginator_subtitle_txt \"NA Server Reset in: {(time.Date.AddHours(time.Hour < 4 ? 4 : 28) - time).Hours:00}:";
            }
            var before = Countdown();
            // A new run on the same phone keeps the NA server chosen above, so the start page must
            // title the NA day.
            var restarted = phone.Run("wait 2");
            Assert.Contains(Title(ServerDay(-5)), restarted);
            var countdown = Phone.Last(restarted);
            // Either value may match, because the hour can turn while the app is running.
            Assert.True(countdown.Contains(before) || countdown.Contains(Countdown()), countdown);
        }

        // Who needs the day's drops: every character, those in the inventory, or the party's members, with or without
        // the Traveler; nobody left shows the empty page.
        [Fact]
        public void DropOptionsChooseWhoNeedsTheDrops()
        {
            using var phone = new Phone();
            // The Friday steps are repeated after each change of options, so the effect of each
            // option is captured on its own screen.
            var friday = new[] { "tap options_btn", "tap button_friday" };
            // Diluc and Kaeya form the party. The options then turn on filtering by party, toggle
            // the Traveler off, and finally filter by inventory.
            var output = phone.Run(SetAdventureRank45.Concat(new[]
            {
                "menu nav_main_party_manager", "tap buttonEditParty", "tap \"Diluc\"", "tap \"Kaeya\"", "back", "back"
            }).Concat(friday).Concat(new[]
            {
                "tap options_btn", "check button_filter_by_party", "tap button_exit"
            }).Concat(friday).Concat(new[]
            {
                "tap options_btn", "tap button_toggle_switch_traveler", "tap button_exit"
            }).Concat(friday).Concat(new[]
            {
                "tap options_btn", "check button_filter_by_inventory", "tap button_exit"
            }).ToArray());

            // First Friday screen, before any option changed: Bennett appears though he is not in
            // the party, and the weapons button is shown.
            var everyone = Screen(output, "tap button_friday");
            Assert.Contains("#label_txt \"Diluc\"", everyone);
            Assert.Contains("#label_txt \"Bennett\"", everyone);
            Assert.Contains("#label_txt \"Traveler\"", everyone);
            Assert.Contains("#button_view_weapons", everyone);
            // With the party filter on, Bennett and the weapons button are gone, while the
            // Traveler is still listed though never added to the party.
            var party = Screen(output, "tap button_friday", 1);
            Assert.Contains("#label_txt \"Diluc\"", party);
            Assert.Contains("#label_txt \"Traveler\"", party);
            Assert.DoesNotContain("\"Bennett\"", party);
            Assert.DoesNotContain("#button_view_weapons", party);
            // Turning the Traveler off removes him and leaves the party members in place.
            var noTraveler = Screen(output, "tap button_friday", 2);
            Assert.Contains("#label_txt \"Diluc\"", noTraveler);
            Assert.DoesNotContain("\"Traveler\"", noTraveler);
            // No Friday tap follows the inventory filter, so the last screen is the page after
            // exit; with an empty inventory nobody is left and the domain disappears.
            var inventory = Phone.Last(output);
            Assert.Contains("#container_empty", inventory);
            Assert.DoesNotContain("#textview_title \"Forsaken Rift\"", inventory);
        }

        [Fact]
        public void PartyManagerKeepsEachPresetsMembersOrderGearAndName()
        {
            using var phone = new Phone();
            // After the drag moves the fourth pick, Kaeya, to the front, recycler 2 is Bennett. He
            // receives the gear chosen on the build at index 0 by copying, and the party is
            // renamed before the second preset is filled.
            var output = phone.Run("menu nav_main_party_manager", "tap buttonEditParty",
                "tap \"Diluc\"", "tap \"Bennett\"", "tap \"Xiangling\"", "tap \"Kaeya\"", "back",
                "drag recycler 3 0", "tap buttonPartyReactions",
                "pick recycler 0", "tap build_weapon", "tap \"Favonius Sword\"", "tap build_artifact_one", "tap \"Noblesse Oblige\"", "tap \"Gladiator's Finale\"", "back",
                "pick recycler 2", "tap image_view_build_options", "menu action_copy", "tap textviewNote",
                "tap textView_party_name", "type edittext_input Pyro Team", "tap button_confirm",
                "tap buttonTwo", "tap buttonEditParty", "tap \"Ganyu\"", "tap \"Venti\"", "back");

            // The first "back" leaves member selection; that screen shows the party's Fervent
            // Flames bonus.
            var bonuses = Screen(output, "back");
            Assert.Contains("#title \"Fervent Flames\"", bonuses);
            var reordered = Screen(output, "drag recycler 3 0");
            Assert.True(reordered.IndexOf("\"Kaeya\"", StringComparison.Ordinal) < reordered.IndexOf("\"Diluc\"", StringComparison.Ordinal));
            var reactions = Screen(output, "tap buttonPartyReactions");
            Assert.Contains("#view_elementalReactionTitle \"Melt\"", reactions);
            // After the copy, Bennett's build holds the weapon and the Gladiator's Finale set
            // chosen for the build at index 0.
            var copied = Screen(output, "tap textviewNote");
            Assert.Contains("#text_view_build_title_name \"Bennett Build\"", copied);
            Assert.Contains("#text_view_build_weapon_name \"Favonius Sword\"", copied);
            Assert.Contains("#text_view_build_artifact_set_name \"Gladiator's Finale\"", copied);
            Assert.Contains("#textView_party_name \"Pyro Team\"", Screen(output, "tap button_confirm"));

            // In a new run the manager opens on preset 2, which was selected last and never
            // renamed; buttonOne then shows preset 1.
            output = phone.Run("menu nav_main_party_manager", "tap buttonOne", "pick recycler 2");
            var second = Screen(output, "menu nav_main_party_manager");
            Assert.Contains("#textView_party_name \"Preset 2\"", second);
            Assert.Contains("\"Ganyu\"", second);
            Assert.DoesNotContain("\"Diluc\"", second);
            var first = Screen(output, "tap buttonOne");
            Assert.Contains("#textView_party_name \"Pyro Team\"", first);
            // Finds where each member's top label sits; -1 means missing, which the next assertion
            // rejects.
            var members = new[] { "Kaeya", "Diluc", "Bennett", "Xiangling" }.Select(n => first.IndexOf($"label_top \"{n}\"", StringComparison.Ordinal)).ToList();
            Assert.DoesNotContain(-1, members);
            // The positions equal their sorted copy only if the members appear as Kaeya, Diluc,
            // Bennett, Xiangling, which confirms the dragged order was saved.
            Assert.Equal(members.OrderBy(x => x), members);
            // The last step reopened Bennett's build, which must still hold the copied weapon and
            // Noblesse Oblige.
            var bennett = Phone.Last(output);
            Assert.Contains("#text_view_build_weapon_name \"Favonius Sword\"", bennett);
            Assert.Contains("#text_view_build_artifact_set_name \"Noblesse Oblige\"", bennett);
        }

        [Fact]
        public void EquipmentEditorSetsCopiesAndDeletesACharactersGear()
        {
            using var phone = new Phone();
            // The first run gives Bennett a weapon and three artifact sets. The second run starts
            // again from the menu, so what it shows must have been saved.
            phone.Run("menu nav_main_browse_characters", "tap \"Bennett\"", "tap \"EQ\"",
                "tap button_gear_weapon", "tap \"Favonius Sword\"",
                "tap button_gear_artifact_0", "tap \"Noblesse Oblige\"", "tap \"Gladiator's Finale\"", "tap \"Crimson Witch of Flames\"", "back");

            var output = phone.Run("menu nav_main_browse_characters", "tap \"Bennett\"", "tap \"EQ\"", "tap \"Favonius Sword\"", "back", "back", "back",
                "tap \"Kaeya\"", "tap \"EQ\"", "tap button_options", "menu context_action_copy", "tap textviewNote",
                "tap button_options", "menu context_action_delete");

            // The first EQ screen is Bennett's, reopened in the second run.
            var kept = Screen(output, "tap \"EQ\"");
            Assert.Contains("== AssociationActivity \"Bennett EQ\"", kept);
            Assert.Contains("#textview_name \"Favonius Sword\"", kept);
            Assert.Contains("#textview_name \"Noblesse Oblige\"", kept);
            Assert.Contains("#textview_name \"Gladiator's Finale\"", kept);
            Assert.Contains("#textview_name \"Crimson Witch of Flames\"", kept);
            Assert.Contains("== WeaponActivity", Screen(output, "tap \"Favonius Sword\""));
            // The first time the options open, Kaeya has no gear, so Delete is disabled.
            Assert.Contains("context_action_delete \"Delete\" [disabled]", Screen(output, "tap button_options"));
            // Copy, then picking the note, gives Kaeya the weapon and sets from Bennett's
            // equipment.
            var copied = Screen(output, "tap textviewNote");
            Assert.Contains("== AssociationActivity \"Kaeya EQ\"", copied);
            Assert.Contains("#textview_name \"Favonius Sword\"", copied);
            Assert.Contains("#textview_name \"Crimson Witch of Flames\"", copied);
            var deleted = Phone.Last(output);
            Assert.DoesNotContain("#textview_name", deleted);

            // A third run confirms that the deletion was saved.
            output = phone.Run("menu nav_main_browse_characters", "tap \"Kaeya\"", "tap \"EQ\"");
            Assert.DoesNotContain("#textview_name", Phone.Last(output));
        }

        [Fact]
        public void FarmingGuideOfACharacterAndAWeaponShowsTheirSourcesAndTotals()
        {
            using var phone = new Phone();
            // Diluc's guide opens a domain and returns, then switches to the Bosses tab;
            // afterwards Wolf's Gravestone's guide switches to its Elite Enemies tab.
            var output = phone.Run("menu nav_main_browse_characters", "tap \"Diluc\"", "tap \"Farming\"", "tap domainIcon", "back", "tab tabLayout 2", "back", "back", "back",
                "menu nav_main_browse_weapons", "tap \"Wolf's Gravestone\"", "tap \"Farming\"", "tab tabLayout 1");

            var character = Screen(output, "tap \"Farming\"");
            // A character's guide has four tabs; the asterisk marks the selected tab.
            Assert.Contains("[tabs: 0 \"Weekly Domains\"*, 1 \"Weekly Bosses\", 2 \"Bosses\", 3 \"Common Enemies\"]", character);
            Assert.Contains("#domainName \"Forsaken Rift\"", character);
            Assert.Contains("#textview_description \"Philosophies of Resistance\"", character);
            Assert.Contains("#textview_label \"38\"", character);
            Assert.DoesNotContain("\"Teachings of Freedom\"", character);
            var bosses = Screen(output, "tab tabLayout 2");
            Assert.Contains("#domainName \"Pyro Regisvine\"", bosses);
            Assert.Contains("#textview_label \"46\"", bosses);
            Assert.Contains("== DomainActivity", Screen(output, "tap domainIcon"));
            // Index 1 is the weapon's Farming tap, whose guide has a different set of tabs.
            var weapon = Screen(output, "tap \"Farming\"", 1);
            Assert.Contains("[tabs: 0 \"Weekly Domains\"*, 1 \"Elite Enemies\", 2 \"Common Enemies\"]", weapon);
            Assert.Contains("#domainName \"Cecilia Garden\"", weapon);
            Assert.Contains("#textview_description \"Boreal Wolf's Nostalgia\"", weapon);
            Assert.Contains("#textview_label \"6\"", weapon);
            // After the tab switch, the asterisk moves to tab 1.
            Assert.Contains("[tabs: 0 \"Weekly Domains\", 1 \"Elite Enemies\"*", Phone.Last(output));
        }

        [Fact]
        public void PartyAndCustomFarmingGuidesFollowTheirMembersGearAndFilters()
        {
            using var phone = new Phone();
            // Setup run: the party is Diluc and Bennett, and Diluc's talent checkbox is changed in
            // the farming menu. The custom guide gets Keqing and Ganyu, a weapon on its first
            // build, a change to Keqing's talent checkbox, and one ascension switch checked.
            phone.Run("menu nav_main_party_manager", "tap buttonEditParty", "tap \"Diluc\"", "tap \"Bennett\"", "back", "back",
                "menu nav_main_farming", "tap \"Diluc\"", "check layout_farming_guide_filter_checkbox_enable_character_talent", "tap button_exit",
                "tap button_edit_farming_guide", "tap button_farmingguide_config_setup", "tap \"Keqing\"", "tap \"Ganyu\"", "back",
                "pick recycler_content 0", "tap build_weapon", "tap \"Mistsplitter Reforged\"", "back",
                "tap \"Keqing\"", "check layout_farming_guide_filter_checkbox_enable_character_talent", "tap button_exit",
                "tap button_custom_farming_options", "check switch_ascension_materials_2", "back");

            var output = phone.Run("menu nav_main_farming", "tap button_party_farming_guide", "tab tabLayout 1", "back",
                "tap button_custom_farming_guide", "tab tabLayout 1", "back",
                "tap button_artifacts", "tap \"Crimson Witch of Flames\"");

            // After Diluc's talent checkbox change, the party guide lists Bennett for the domain
            // but not Diluc.
            var party = Screen(output, "tap button_party_farming_guide");
            Assert.Contains("#domainName \"Forsaken Rift\"", party);
            Assert.Contains("#textview_label \"Bennett\"", party);
            Assert.DoesNotContain("#textview_label \"Diluc\"", party);
            Assert.Contains("\"Agnidus Agate Gemstone\"", Screen(output, "tab tabLayout 1"));
            var custom = Screen(output, "tap button_custom_farming_guide");
            Assert.Contains("#domainName \"Court of Flowing Sand\"", custom);
            Assert.Contains("#textview_label \"Keqing\"", custom);
            Assert.Contains("#textview_label \"Ganyu\"", custom);
            // Keqing is still listed in the custom guide, yet no Teachings of Prosperity appear
            // after her checkbox change.
            Assert.DoesNotContain("\"Teachings of Prosperity\"", custom);
            // Index 1 is the custom guide's second tab.
            var customBosses = Screen(output, "tab tabLayout 1", 1);
            Assert.Contains("\"Shadow of the Warrior\"", customBosses);
            Assert.DoesNotContain("\"Ring of Boreas\"", customBosses);
            Assert.DoesNotContain("\"Shivada Jade Gemstone\"", customBosses);
            // Opening an artifact set from the artifact list shows a farming page with its domain.
            var artifact = Phone.Last(output);
            Assert.Contains("== FarmingActivity", artifact);
            Assert.Contains("#domainName \"Hidden Palace of Zhou Formula\"", artifact);
            Assert.Contains("#textview_description \"Crimson Witch of Flames\"", artifact);
        }

        // The filters of the solo guides, and a guide's filter with a switch turned off: a source is hidden when its
        // switch (or its group's) is off; a boss or enemy kept still hides the kinds of material switched off.
        [Fact]
        public void FarmingFiltersHideTheSourcesAndMaterialsSwitchedOff()
        {
            // The preset filters differ per guide: the character filter keeps mastery domains and
            // hides forgery domains and elite enemies, and on a weekly boss it keeps the boss
            // material but hides artifacts.
            var character = FilterFactory.CharacterFarmingGuideFilter;
            Assert.False(character.RewardSourceIsFiltered(new DomainOfMastery()));
            Assert.True(character.RewardSourceIsFiltered(new DomainOfForgery()));
            Assert.True(character.RewardSourceIsFiltered(new EliteEnemyGroup()));
            Assert.False(character.MaterialIsFiltered(new WeeklyBoss(), TypeOfWeeklyBossMaterial.DragonLordsCrown));
            Assert.True(character.MaterialIsFiltered(new WeeklyBoss(), TypeOfArtifact.Adventurer));

            // The artifact filter is the reverse for talent domains: it hides mastery domains and
            // keeps blessing domains, and on a normal boss it keeps artifacts and hides boss
            // materials.
            var artifact = FilterFactory.ArtifactFarmingGuideFilter;
            Assert.True(artifact.RewardSourceIsFiltered(new DomainOfMastery()));
            Assert.False(artifact.RewardSourceIsFiltered(new DomainOfBlessing()));
            Assert.False(artifact.MaterialIsFiltered(new NormalBoss(), TypeOfArtifact.Adventurer));
            Assert.True(artifact.MaterialIsFiltered(new NormalBoss(), TypeOfNormalBossMaterial.HurricaneSeed));
            Assert.True(FilterFactory.WeaponFarmingGuideFilter.MaterialIsFiltered(new EliteEnemyGroup(), TypeOfArtifact.Adventurer));

            // A fresh guide filter with three switches turned off: turning off weekly domains
            // hides both domain kinds, and turning off common enemies hides common enemy groups.
            var guide = FilterFactory.CreateNewFarmingGuideFilter();
            guide.WeeklyDomains = false;
            guide.CommonEnemies = false;
            guide.WeeklyBosses_AscensionGems = false;
            Assert.True(guide.RewardSourceIsFiltered(new DomainOfMastery()));
            Assert.True(guide.RewardSourceIsFiltered(new DomainOfForgery()));
            Assert.True(guide.RewardSourceIsFiltered(new CommonEnemyGroup()));
            // Turning off the weekly boss ascension gems hides the gem on a weekly boss only; the
            // same gem from a normal boss, and an elite enemy's horn, whose switches were left
            // alone, stay visible.
            Assert.True(guide.MaterialIsFiltered(new WeeklyBoss(), TypeOfCharacterAscensionMaterial.Agnidus));
            Assert.False(guide.MaterialIsFiltered(new NormalBoss(), TypeOfCharacterAscensionMaterial.Agnidus));
            Assert.False(guide.MaterialIsFiltered(new EliteEnemyGroup(), TypeOfEliteEnemyMaterial.Horn));
        }
    }
}
