/*
 * Drives a simulated phone through banner, wish, map and snapshot commands and checks what the
 * rendered screens, snackbars, intents and saved settings.json show, then checks banner pity
 * directly on the model classes. Each test builds a fresh Phone and passes a sequence of commands
 * to Run, then picks out the screen shown after a given command with Screen or Phone.Last. Calling
 * Run again on the same Phone is how the tests check that state persists.
 */
using System.Text.RegularExpressions;
using GenshinAssistant.AppDomain.Models.Banners;
using GenshinAssistant.Models.Banners;

namespace GenshinAssistant.Tests
{
    public class WishAndMapTests
    {
        /// <summary>
        /// Map page prefix with its query string, ending at the hash route so each test can append
        /// a region path and view parameters.
        /// </summary>
        private const string MapPage = "https://webstatic-sea.hoyoverse.com/app/ys-map-sea/index.html?bbs_presentation_style=no_header&ts=123#/map/";
        /// <summary>
        /// Default map view, expected whenever the map opens with no saved or linked position.
        /// </summary>
        private const string BlankMap = MapPage + "2?shown_types=&center=-3.00,2.00&zoom=-2.00";

        [Fact]
        public void WishesOnABannerCountPityUndoResetAndAreKeptAfterARestart()
        {
            using var phone = new Phone();
            // The ten-wish form sets two spinners by index and checks one banner switch before
            // registering. One more wish is registered and undone, then the banner is reset and
            // that reset is undone.
            var output = phone.Run("menu nav_main_banners", "tap textview_wish_name@0",
                "tap button_ten_wishes", "pick spinner@2 1", "pick spinner@5 2", "check switch_banner@5", "tap buttonRegisterWishes",
                "tap button_one_wish", "pick spinner 1", "tap button_register",
                "tap button_undo",
                "tap button_reset", "tap layout_dialog_confirmation_button_confirm",
                "tap button_undo", "back");

            var list = Screen(output, "menu nav_main_banners");
            Assert.Contains("\"The Heron's Court\"", list);
            Assert.Contains("#textview_group_banner_date \"Apr 19 - May 10\"", list);
            // After ten wishes the 5★ counter reads 86 (4 of 90 used) and the 4★ counter reads 6
            // (4 of 10 used).
            var ten = Screen(output, "tap buttonRegisterWishes");
            Assert.Contains("snackbar: Wishes Registered!", ten);
            Assert.Contains("#txtview_wishes_until_pity_count \"86\"", ten);
            Assert.Contains("#progresbar [progress 4/90]", ten);
            Assert.Contains("#txtview_wishes_until_pity_count \"6\"", ten);
            Assert.Contains("#progresbar [progress 4/10]", ten);
            // The eleventh wish drops the 5★ counter from 86 to 85.
            var one = Screen(output, "tap button_register");
            Assert.Contains("#txtview_wishes_until_pity_count \"85\"", one);
            Assert.Contains("#txtview_featured_chance_value \"100%\"", one);
            // Undo takes back only the eleventh wish and returns the counter to 86.
            Assert.Contains("#txtview_wishes_until_pity_count \"86\"", Screen(output, "tap button_undo"));
            // Reset returns the 5★ counter to its full 90 and disables the reset button, because
            // there is nothing left to reset.
            var reset = Screen(output, "tap layout_dialog_confirmation_button_confirm");
            Assert.Contains("snackbar: Character Banner has been reset.", reset);
            Assert.Contains("#txtview_wishes_until_pity_count \"90\"", reset);
            Assert.Contains("#button_reset [disabled]", reset);
            // The undo after the reset brings back all ten wishes, not just one.
            Assert.Contains("#textview_group_wish_count \"Total Wishes: 10\"", Phone.Last(output));

            // A second Run on the same Phone stands in for a restart, so the ten wishes and the
            // undo history must come from stored data.
            var restarted = Phone.Last(phone.Run("menu nav_main_banners", "tap textview_wish_name@0"));
            Assert.Contains("#txtview_wishes_until_pity_count \"86\"", restarted);
            Assert.DoesNotContain("#button_undo [disabled]", restarted);

            // The weapon banner was never touched, so it shows its own defaults: 80 wishes to pity
            // and a 75% featured chance.
            var weapon = Phone.Last(phone.Run("menu nav_main_banners", "tap button_weapon_wish_banner"));
            Assert.Contains("\"Featured Weapons\"", weapon);
            Assert.Contains("#txtview_wishes_until_pity_count \"80\"", weapon);
            Assert.Contains("#txtview_featured_chance_value \"75%\"", weapon);
        }

        [Fact]
        public void TheStandardBannerOpensItsCharacterAndWeaponPools()
        {
            using var phone = new Phone();
            var output = phone.Run("menu nav_main_banners", "tap button_standard_wish_banner", "tap \"Characters\"", "back", "tap \"Weapons\"");

            var banner = Screen(output, "tap button_standard_wish_banner");
            // The standard banner screen shows the 4★ and 3★ rates as fixed percentages.
            Assert.Contains("#txtview_x_star_pity_value_4star \"5.1%\"", banner);
            Assert.Contains("#txtview_x_star_pity_value_3star \"94.3%\"", banner);
            var characters = Screen(output, "tap \"Characters\"");
            Assert.Contains("== EntityDatabaseActivity \"Character Pool\"", characters);
            // The character pool lists exactly 28 names. It contains a standard character and
            // leaves out a limited one, and the weapon pool is checked the same way.
            Assert.Equal(28, Regex.Matches(characters, "#TextView_Name ").Count);
            Assert.Contains("\"Diluc\"", characters);
            Assert.DoesNotContain("\"Ayaka\"", characters);
            var weapons = Phone.Last(output);
            Assert.Contains("== EntityDatabaseActivity \"Weapon Pool\"", weapons);
            Assert.Contains("\"Skyward Harp\"", weapons);
            Assert.DoesNotContain("\"Mistsplitter Reforged\"", weapons);
        }

        [Fact]
        public void TheMapLoadsAsksBeforeLeavingItsHostAndShowsTheDisclaimerOnce()
        {
            using var phone = new Phone();
            // Accepting the disclaimer, refreshing, going fullscreen, following a map link,
            // following an outside link and confirming it, then opening the current page in a
            // browser.
            var output = phone.Run("menu nav_main_map", "tap layout_dialog_confirmation_button_confirm",
                "menu item_map_option_refresh", "menu item_map_option_fullscreen",
                "link https://webstatic-sea.hoyoverse.com/app/ys-map-sea/index.html#/map/2?center=1.00,1.00",
                "link https://www.hoyolab.com/genshin/", "tap layout_dialog_confirmation_button_confirm",
                "menu item_map_option_browser");

            var map = Screen(output, "menu nav_main_map");
            Assert.Contains("\"About this feature...\"", map);
            Assert.Contains("webview: " + BlankMap, map);
            Assert.Contains("webview: " + BlankMap, Screen(output, "menu item_map_option_refresh"));
            // Fullscreen mode is detected by the toolbar being absent from the screen.
            Assert.DoesNotContain("#toolbar", Screen(output, "menu item_map_option_fullscreen"));
            Assert.Contains("webview: https://webstatic-sea.hoyoverse.com/app/ys-map-sea/index.html#/map/2?center=1.00,1.00",
                Screen(output, "link https://webstatic-sea.hoyoverse.com/app/ys-map-sea/index.html#/map/2?center=1.00,1.00"));
            // A link to another host opens a confirmation dialog instead of loading in the
            // webview.
            var leaving = Screen(output, "link https://www.hoyolab.com/genshin/");
            Assert.Contains("\"Leaving Genshin Assistant...\"", leaving);
            Assert.DoesNotContain("webview:", leaving);
            // The second confirm tap is the one on the leaving dialog, which hands the outside
            // link to the system as a view intent.
            Assert.Contains("intent: ACTION_VIEW https://www.hoyolab.com/genshin/", Screen(output, "tap layout_dialog_confirmation_button_confirm", 1));
            // The browser option sends the page the webview last loaded, the in-host link, and
            // leaves the app on MainActivity.
            Assert.Contains("intent: ACTION_VIEW https://webstatic-sea.hoyoverse.com/app/ys-map-sea/index.html#/map/2?center=1.00,1.00", Phone.Last(output));
            Assert.Contains("== MainActivity", Phone.Last(output));

            // The disclaimer was accepted in the earlier Run, so reopening the map skips it and
            // loads the default view.
            var again = Phone.Last(phone.Run("menu nav_main_map"));
            Assert.Contains("webview: " + BlankMap, again);
            Assert.DoesNotContain("About this feature...", again);
        }

        [Theory]
        [InlineData("menu nav_main_browse_materials", "Cecilia", "2?shown_types=35&center=1136.52,-619&zoom=-3")]
        [InlineData("menu nav_main_browse_domains", "Cecilia Garden", "2?shown_types=154&center=52.25,-508.5&zoom=0")]
        [InlineData("menu nav_main_browse_enemies", "Anemo Hypostasis", "2?shown_types=132&center=-596.5,551.75&zoom=0")]
        public void AMapButtonOpensTheMapCentredOnThatPlace(string browse, string name, string place)
        {
            using var phone = new Phone();
            // Each case opens a browse list, taps a named entry, then its map button. The expected
            // URL carries that entry's shown_types, centre and zoom.
            var screen = Phone.Last(phone.Run(browse, $"tap \"{name}\"", "tap button_map"));

            Assert.Contains("== MapActivity", screen);
            Assert.Contains("webview: " + MapPage + place, screen);
        }

        [Fact]
        public void SnapshotsAreSavedNamedRestoredDeletedAndKept()
        {
            using var phone = new Phone();
            // Three snapshots are saved: "Mondstadt" at the default view, an unnamed one at centre
            // 1,1 and "Liyue" at 2,2. The third list entry is then opened and the second deleted.
            var output = phone.Run("menu nav_main_map", "tap layout_dialog_confirmation_button_confirm",
                "tap floatingbutton_map_options", "tap buttonSave", "type edittext_input Mondstadt", "tap button_confirm", "tap button_exit",
                "link https://webstatic-sea.hoyoverse.com/app/ys-map-sea/index.html#/map/2?center=1.00,1.00",
                "tap floatingbutton_map_options", "tap buttonSave", "tap button_confirm", "tap button_exit",
                "link https://webstatic-sea.hoyoverse.com/app/ys-map-sea/index.html#/map/2?center=2.00,2.00",
                "tap floatingbutton_map_options", "tap buttonSave", "type edittext_input Liyue", "tap button_confirm",
                "tap textview_maplog_name@2",
                "tap floatingbutton_map_options", "tap button_maplog_deleteitem@1", "tap layout_dialog_confirmation_button_confirm");

            // The second confirm saved without typing a name, so that entry shows "No
            // description".
            Assert.Contains("#textview_maplog_name \"No description\"", Screen(output, "tap button_confirm", 1));
            // The list puts the newest snapshot first, so index 2 is "Mondstadt" and opening it
            // loads the default view it was saved at.
            Assert.Contains("webview: " + BlankMap, Screen(output, "tap textview_maplog_name@2"));
            var list = Phone.Last(output);
            // After the unnamed entry at index 1 is deleted, "Liyue" and "Mondstadt" move to
            // indices 0 and 1.
            Assert.Matches("(?s)\\[0\\]\\s+TextView #textview_maplog_name \"Liyue\".*\\[1\\]\\s+TextView #textview_maplog_name \"Mondstadt\"", list);
            Assert.DoesNotContain("No description", list);
            // Snapshots are stored in settings.json inside the phone's data folder, each with a
            // Description field.
            var settings = File.ReadAllText(Path.Combine(phone.DataFolder, "settings.json"));
            Assert.Contains("\"Description\": \"Liyue\"", settings);
            Assert.DoesNotContain("No description", settings);

            var restarted = Phone.Last(phone.Run("menu nav_main_map", "tap floatingbutton_map_options"));
            Assert.Contains("\"Liyue\"", restarted);
            Assert.Contains("\"Mondstadt\"", restarted);
        }

        [Fact]
        public void SnapshotsRefuseADuplicateAndStopAtTen()
        {
            const string page = "https://webstatic-sea.hoyoverse.com/app/ys-map-sea/index.html#/map/2?center=";
            // "First" is saved at the default view, then the unchanged view is saved again to
            // trigger the duplicate check.
            var commands = new List<string> { "menu nav_main_map", "tap layout_dialog_confirmation_button_confirm",
                "tap floatingbutton_map_options", "tap buttonSave", "type edittext_input First", "tap button_confirm", "tap buttonSave" };
            // Each pass moves the map to a new centre, 1,0 through 10,0, and saves. Passes 1 to 9
            // confirm and bring the total to ten snapshots.
            for (var i = 1; i <= 10; i++)
            {
                commands.AddRange(new[] { "tap button_exit", $"link {page}{i}.00,0.00", "tap floatingbutton_map_options", "tap buttonSave" });
                // On pass 10 the limit is already reached, so no input appears and nothing is
                // confirmed.
                if (i < 10)
                {
                    commands.Add("tap button_confirm");
                }
            }
            using var phone = new Phone();
            var output = phone.Run(commands.ToArray());

            // The second save tap is the duplicate one, and its message quotes the existing
            // snapshot's description.
            Assert.Contains("snackbar: You already have an identical Snapshot. It has the description: \"First\"", Screen(output, "tap buttonSave", 1));
            var last = Phone.Last(output);
            Assert.Contains("snackbar: You have reached the snapshot limit. Delete a snapshot to save a new one.", last);
            // A full list runs from index 0 to 9, and the name field is not shown once the limit
            // is hit.
            Assert.Contains("[9]", last);
            Assert.DoesNotContain("[10]", last);
            Assert.DoesNotContain("#edittext_input", last);
            Assert.Equal(10, Regex.Matches(File.ReadAllText(Path.Combine(phone.DataFolder, "settings.json")), "\"Description\"").Count);
        }

        // Wishes: "3" a 3★, "4"/"5" a 4★/5★ off the banner, "4f"/"5f" a featured one; "3x89" 89 3★ wishes.
        [Theory]
        [InlineData("Character", "", 90, 50, 10, 50)]
        [InlineData("Character", "3x89", 1, 50, 1, 50)]
        [InlineData("Character", "3x90", 90, 50, 10, 50)]
        [InlineData("Character", "3 3 5", 90, 100, 10, 50)]
        [InlineData("Character", "5 3 5f", 90, 50, 10, 50)]
        [InlineData("Character", "3 4 3", 87, 50, 9, 100)]
        [InlineData("Character", "4 3 4f", 87, 50, 10, 50)]
        [InlineData("Weapon", "", 80, 75, 10, 75)]
        [InlineData("Weapon", "3x79 5", 80, 100, 10, 75)]
        [InlineData("Standard", "3x12", 78, 50, 8, 50)]
        public void PityCountsWishesUntilPityAndTheFeaturedChance(string banner, string wishes, int fiveStar, int fiveStarChance, int fourStar, int fourStarChance)
        {
            // The banner kind picks the model class, and any name other than Character or Weapon
            // gets the standard banner.
            Banner tracked = banner switch
            {
                "Character" => new CharacterBanner(),
                "Weapon" => new WeaponBanner(),
                _ => new StandardBanner(),
            };
            // An empty string splits into no entries, so the banner keeps its defaults: 90/50 and
            // 10/50 for characters, 80/75 and 10/75 for weapons.
            var list = wishes.Split(' ', StringSplitOptions.RemoveEmptyEntries).SelectMany(w =>
            {
                var parts = w.Split('x');
                // The first character is the rarity digit, and a trailing "f" marks a featured
                // wish, so "5f" gives Rarity 5 with Featured true.
                var wish = new Wish { Rarity = parts[0][0] - '0', Featured = parts[0].EndsWith('f') };
                // Enumerable.Repeat yields the same Wish instance as many times as the count after
                // the "x", so "3x89" adds 89 references to one object.
                return Enumerable.Repeat(wish, parts.Length > 1 ? int.Parse(parts[1]) : 1);
            }).ToList();

            tracked.AddWishes(list);

            Assert.Equal(list.Count, tracked.TotalWishes.Count);
            // Worked cases: "3x90" resets the 5★ counter to 90, and "3 3 5" gives 90 with a 100%
            // next chance after an off-banner 5★. "3 4 3" gives 87 and 9 with a 100% 4★ chance,
            // and standard "3x12" gives 78 and 8.
            Assert.Equal((fiveStar, fiveStarChance), (tracked.GetNext5StarPity().WishesUntilPity, tracked.GetNext5StarPity().ChanceOfFeatured));
            Assert.Equal((fourStar, fourStarChance), (tracked.GetNext4StarPity().WishesUntilPity, tracked.GetNext4StarPity().ChanceOfFeatured));
            // Reset must leave no wishes at all, checked both through HasWishes and through an
            // empty TotalWishes.
            tracked.ResetBanner();
            Assert.False(tracked.HasWishes());
            Assert.Empty(tracked.TotalWishes);
        }
    }
}
