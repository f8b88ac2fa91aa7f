/*
 * Drives the header, game tracker, profile card, settings, backup, feedback, about pages, crash
 * report, customisation, entity selector and input checks through a Phone, and asserts on the
 * printed screens. Some tests seed the phone's DataFolder before the first Run, such as a stored
 * crash report or a truncated settings file. Others read files the app wrote there, such as the
 * backup and the rewritten settings. DataStorage.GetFilePath only supplies the file name, which is
 * placed in that folder. A second Run on the same phone is expected to show what the first one
 * saved.
 */
using System.Text.Json;
using System.Xml.Linq;
using GenshinAssistant.Persistance;

namespace GenshinAssistant.Tests
{
    public class HeaderAndPagesTests
    {
        // The value shown under a game tracker row's name.
        private static string TrackerValue(string screen, string name)
        {
            // Matches the name between its quotes followed by a newline, so a row whose name only
            // starts with the same text is not taken. Ordinal keeps culture rules out of the
            // match.
            var row = screen.IndexOf($"#textview_name \"{name}\"\n", StringComparison.Ordinal);
            Assert.True(row >= 0, $"no row '{name}'");
            // Takes the line right after the row's name line. Each tracker row's value is expected
            // there.
            var line = screen[(screen.IndexOf('\n', row) + 1)..].Split('\n')[0];
            Assert.Contains("#textview_value_main", line);
            // Returns the text between the first and last quote. For example, a line ending in
            // #textview_value_main "45" gives 45.
            return line[(line.IndexOf('"') + 1)..line.LastIndexOf('"')];
        }

        /// <summary>
        /// Shared by two tests. Server entry 2 shows as "AS", and the Copy UID tap is the last
        /// step, so the final screen carries the clipboard and toast lines.
        /// </summary>
        private static readonly string[] GameProfile =
        {
            "menu nav_main_game_tracker",
            "tap button_server", "pick numberpicker 2", "tap button_confirm",
            "tap button_adventure_rank", "pick numberpicker 45", "tap button_confirm",
            "tap button_world_level", "pick numberpicker 6", "tap button_confirm",
            "tap button_reputation", "pick numberpicker 8", "tap button_confirm",
            "tap button_uid", "tap \"Edit UID\"", "type edittext_input 712345678", "tap button_confirm",
            "tap \"Copy UID\"",
        };

        [Fact]
        public void GameProfileIsEditedCopiedAndKeptAfterARestart()
        {
            using var phone = new Phone();
            var copied = Phone.Last(phone.Run(GameProfile));
            Assert.Contains("clipboard: 712345678", copied);
            Assert.Contains("toast: Copied UID to Clipboard.", copied);

            // A second Run must show every edited value, read back one row at a time with
            // TrackerValue.
            var restarted = Phone.Last(phone.Run("menu nav_main_game_tracker"));
            Assert.Equal("712345678", TrackerValue(restarted, "UID"));
            Assert.Equal("AS", TrackerValue(restarted, "Server"));
            Assert.Equal("45", TrackerValue(restarted, "Adventure Rank"));
            Assert.Equal("6", TrackerValue(restarted, "World Level"));
            Assert.Equal("8", TrackerValue(restarted, "Trust Rank"));
            // The progress bar follows the adventure rank of 45.
            Assert.Contains("#progressbar [progress 45/60]", restarted);
        }

        [Fact]
        public void ProfileCardShowsTheGameProfileAndTheOwnedCharacters()
        {
            using var phone = new Phone();
            phone.Run(GameProfile);
            // Adds Diluc and Fischl to the inventory from their options menus, then opens the
            // profile card from the game tracker.
            var profile = Phone.Last(phone.Run(
                "menu nav_main_browse_characters",
                "tap \"Diluc\"", "tap \"View\"", "tap button_options", "menu add_remove", "back", "back",
                "tap \"Fischl\"", "tap \"View\"", "tap button_options", "menu add_remove", "back", "back", "back",
                "menu nav_main_game_tracker", "tap button_profile"));

            Assert.Contains("== ProfileActivity", profile);
            Assert.Contains("#profile_background [image:gs_background_13080000]", profile);
            // The world level shows as a word ("Six") next to the Adventure Rank label.
            Assert.Contains("#tv_adventurer_prestige \"Adventure Rank (WL Six)\"", profile);
            Assert.Contains("#tv_adventure_rank \"45\"", profile);
            Assert.Contains("#tv_trust_rank_value \"8\"", profile);
            Assert.Contains("#tv_account_server \"Server: AS\"", profile);
            Assert.Contains("#tv_account_id \"UID: 712345678\"", profile);
            // Cut from the inventory container onward, so the icons must come from the owned list
            // and not from other parts of the card.
            var owned = profile[profile.IndexOf("#containerInventory", StringComparison.Ordinal)..];
            Assert.Contains("[image:image_character_diluc_icon_default]", owned);
            Assert.Contains("[image:image_character_fischl_icon_default]", owned);
            // Split gives one more part than there are matches, so 2 means exactly two "Lv. 1"
            // labels, one for each owned character.
            Assert.Equal(2, owned.Split("#label_txt \"Lv. 1\"").Length - 1);
        }

        [Fact]
        public void HeaderNamecardAndIconArePickedAndKeptAfterARestart()
        {
            using var phone = new Phone();
            var output = phone.Run("menu home", "tap navheader_namecard", "tap \"Sun Blossom\"",
                "tap navheader_icon", "tap \"Diluc\"", "tap navheader_icon", "tap \"Fischl\"");

            var namecardPicker = Screen(output, "tap navheader_namecard");
            // The namecard picker has the selected-items action but neither list toggle, while the
            // icon picker keeps the layout toggle.
            Assert.Contains("menu_action_selected \"Show Selected\"", namecardPicker);
            Assert.DoesNotContain("toggleInventory", namecardPicker);
            Assert.DoesNotContain("toggleLayout", namecardPicker);
            Assert.Contains("toggleLayout", Screen(output, "tap navheader_icon"));
            var namecard = Screen(output, "tap \"Sun Blossom\"");
            Assert.Contains("LinearLayout [background:A01_Albedo]", namecard);
            var gold = Screen(output, "tap \"Diluc\"");
            // The icon background differs by character: gold behind Diluc, purple behind Fischl.
            Assert.Contains("#navheader_icon_background [background:namecard_primary_gold]", gold);
            Assert.Contains("#navheader_icon [image:image_character_diluc_icon_default]", gold);
            var purple = Phone.Last(output);
            Assert.Contains("#navheader_icon_background [background:namecard_primary_purple]", purple);
            Assert.Contains("#navheader_icon [image:image_character_fischl_icon_default]", purple);

            // After a second Run, the chosen namecard and the last chosen icon, Fischl, are both
            // still shown.
            var restarted = Phone.Last(phone.Run("menu home"));
            Assert.Contains("LinearLayout [background:A01_Albedo]", restarted);
            Assert.Contains("#navheader_icon [image:image_character_fischl_icon_default]", restarted);
        }

        [Fact]
        public void TravelerElementCyclesAnemoGeoElectroAndIsSaved()
        {
            using var phone = new Phone();
            var output = phone.Run("menu home", "tap navheader_traveler_element", "tap navheader_traveler_element");
            // The element starts at Anemo, and each tap moves it one step: Anemo, Geo, Electro.
            Assert.Contains("#navheader_icon_traveler [image:ic_anemo]", Screen(output, "menu home"));
            Assert.Contains("#navheader_icon_traveler [image:ic_geo]", Screen(output, "tap navheader_traveler_element"));
            Assert.Contains("#navheader_icon_traveler [image:ic_electro]", Phone.Last(output));

            output = phone.Run("menu home", "tap navheader_traveler_element");
            // Electro is still shown on the next Run, and one more tap wraps back to Anemo.
            Assert.Contains("#navheader_icon_traveler [image:ic_electro]", Screen(output, "menu home"));
            Assert.Contains("#navheader_icon_traveler [image:ic_anemo]", Phone.Last(output));
        }

        [Fact]
        public void SettingsAreKeptAndDarkModeRecreatesTheScreen()
        {
            using var phone = new Phone();
            var output = phone.Run("menu home", "tap navheader_settings",
                "check setting_display_mode", "check setting_haptic_feedback", "check radio_font_trebuc");
            // Dark mode starts on, shown by the night icon.
            Assert.Contains("#imageview_display_mode [image:round_nightlight_24]", Screen(output, "tap navheader_settings"));
            // The icon is only set while the screen is made, so the sun shows that the screen was made again.
            Assert.Contains("#imageview_display_mode [image:round_wb_sunny_24]", Screen(output, "check setting_display_mode"));
            Assert.Contains("toast: Font style changed", Phone.Last(output));

            var restarted = Phone.Last(phone.Run("menu home", "tap navheader_settings"));
            // A newline right after the id means no [checked] marker: dark mode stays off after a
            // second Run, and the default font radio is no longer the chosen one.
            Assert.Contains("#setting_display_mode\n", restarted);
            Assert.Contains("#setting_haptic_feedback [checked]", restarted);
            Assert.Contains("#radio_font_trebuc [checked]", restarted);
            Assert.Contains("#radio_font_default\n", restarted);
        }

        [Fact]
        public void BackupExportWritesTheAppsDataToTheChosenDocument()
        {
            using var phone = new Phone();
            // One tap on the traveler element changes it from Anemo to Geo, so the backup holds a
            // value different from the start.
            var screen = Phone.Last(phone.Run("menu home", "tap navheader_traveler_element",
                "tap navheader_settings", "tap button_data_backup"));
            Assert.Contains("intent: ACTION_CREATE_DOCUMENT genshin_assistant_backup.txt", screen);
            Assert.Contains("toast: Backup created successfully.", screen);

            // The created document is read back from the phone's data folder as JSON.
            using var backup = JsonDocument.Parse(File.ReadAllText(Path.Combine(phone.DataFolder, "genshin_assistant_backup.txt")));
            var keys = backup.RootElement.EnumerateObject().Select(p => p.Name).ToList();
            // Equal also checks the key order of the top-level object, not only which keys are
            // present.
            Assert.Equal(new[] { "party_1", "party_2", "party_3", "party_4", "trackers", "inventory", "calculator", "wishbanners",
                "domain_drops_filter", "reminders", "custom_farming_guide", "traveler_settings", "settings" }, keys);
            // traveler_settings holds JSON as a string, so it is parsed a second time to read
            // Element.
            using var traveler = JsonDocument.Parse(backup.RootElement.GetProperty("traveler_settings").GetString()!);
            Assert.Equal("Geo", traveler.RootElement.GetProperty("Element").GetString());
        }

        [Fact]
        public void FeedbackCopiesTheAddressAndHandsTheMessageToAnEmailApp()
        {
            using var phone = new Phone();
            var output = phone.Run("menu nav_main_feedback", "tap dialog_link_email_button_copy",
                "type dialog_feedback_edittext_name Lumine", "type dialog_feedback_edittext_feedback The resin timer is great",
                "tap dialog_edittext_button_confirm");
            // The copy button puts the support address on the clipboard.
            Assert.Contains("clipboard: support@genshinassistant.app", Screen(output, "tap dialog_link_email_button_copy"));
            var sent = Phone.Last(output);
            Assert.Contains("clipboard: The resin timer is great", sent);
            // Confirming copies the message text and hands the address, a subject carrying the
            // sender's name, and the message to a send intent.
            Assert.Contains("intent: ACTION_SENDTO mailto: support@genshinassistant.app Genshin Assistant Feedback (Lumine) The resin timer is great", sent);
            // No dialog header is left on the screen after sending.
            Assert.DoesNotContain("== dialog", sent);
        }

        [Fact]
        public void AboutPrivacyChangeLogAndDiscordOpen()
        {
            var manifest = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml"));
            // Reads versionName from the manifest copied beside the test binaries, using the
            // Android XML namespace. The About and change log screens must show this same version.
            var version = (string)manifest.Root!.Attribute(XName.Get("versionName", "http://schemas.android.com/apk/res/android"))!;
            using var phone = new Phone();
            var output = phone.Run("menu nav_main_about", "back", "menu nav_main_privacy", "back",
                "menu nav_main_change_log", "back", "tap toolbar_discord");

            var about = Screen(output, "menu nav_main_about");
            Assert.Contains($"#AppInfo_Textview \"Genshin Assistant\\nVersion {version}\\n", about);
            Assert.Contains("#Credits_Textview \"Game content", about);
            Assert.Contains("#Disclaimer_Textview \"This app is not Official", about);
            var privacy = Screen(output, "menu nav_main_privacy");
            Assert.Contains("== PrivacyActivity \"Privacy Policy\"", privacy);
            Assert.Contains("#bulletlist_item_textview \"NO PERSONAL DATA", privacy);
            var changes = Screen(output, "menu nav_main_change_log");
            Assert.Contains($"#version \"Version {version}\"", changes);
            Assert.Contains("#bulletlist_item_textview \"Updated Banners.\"", changes);
            Assert.Contains("intent: ACTION_VIEW https://discord.gg/", Phone.Last(output));
        }

        [Fact]
        public void ACrashReportIsShownOnTheNextStartThenGone()
        {
            using var phone = new Phone();
            // The folder is made before the first Run so that the stored report is there when the
            // app starts.
            Directory.CreateDirectory(phone.DataFolder);
            var report = Path.Combine(phone.DataFolder, Path.GetFileName(DataStorage.GetFilePath(Filename.CrashReport)));
            // Stores a report with only an exception text. No actions are set, so the dialog shows
            // "None".
            DataStorage.StoreFile(new CrashReport { Exception = "Null Reference Exception" }, report);

            var shown = phone.Run("screen");
            Assert.Contains("#textview_title \"We Crashed 😢\"", shown);
            Assert.Contains("#layout_exception_textview_exception_message \"Cause: Null Reference Exception\"", shown);
            Assert.Contains("#layout_exception_textview_action_message \"Actions taken by the Assistant:\\nNone\"", shown);
            // Showing the report deletes its file, and the Run after that shows no crash dialog.
            Assert.False(File.Exists(report));

            Assert.DoesNotContain("We Crashed", phone.Run("screen"));
        }

        [Fact]
        public void CustomisationIsKeptAndUsedByTheListIcons()
        {
            using var phone = new Phone();
            var before = Phone.Last(phone.Run("menu nav_main_browse_characters"));
            Assert.Contains("[image:image_character_jean_icon_default]", before);
            Assert.Contains("[image:image_character_traveler_icon_default]", before);

            // Turns on alternative outfits and picks the female traveler icon and the plume
            // artifact icon. Only the next Run is checked.
            phone.Run("menu nav_customization", "check switch_alternative_outfits",
                "tap button_icon_traveler_female", "tap button_icon_artifact_plume");

            var output = phone.Run("menu nav_customization", "menu nav_main_browse_characters", "back", "menu nav_main_browse_artifacts");
            Assert.Contains("#switch_alternative_outfits [checked]", Screen(output, "menu nav_customization"));
            var characters = Screen(output, "menu nav_main_browse_characters");
            // The character list now uses the alternative icon for Jean and shows Lumine, by name
            // and icon, in the traveler's place.
            Assert.Contains("[image:image_character_jean_icon_alternative]", characters);
            Assert.Contains("[image:image_character_lumine_icon_default]", characters);
            Assert.Contains("#TextView_Name \"Lumine\"", characters);
            // The artifact list uses the plume icon picked above.
            Assert.Contains("#ImageView_Icon [image:adventurer_2]", Phone.Last(output));
        }

        [Fact]
        public void EntitySelectorHoldsItsLimitShowsTheSelectedAndReturnsThem()
        {
            using var phone = new Phone();
            var output = phone.Run("menu nav_main_party_manager", "tap buttonEditParty",
                "tap \"Diluc\"", "tap \"Fischl\"", "tap \"Bennett\"", "tap \"Xingqiu\"", "tap \"Sucrose\"",
                "menu menu_action_selected", "back");

            // The fifth pick is refused with a snackbar, and the counter stays at 4/4.
            var refused = Screen(output, "tap \"Sucrose\"");
            Assert.Contains("snackbar: You can only select upto 4 items", refused);
            Assert.Contains("#toolbarSubtitle \"Selected 4/4\"", refused);
            var selected = Screen(output, "menu menu_action_selected");
            var names = selected.Split('\n').Where(l => l.Contains("#nameOfentity")).Select(l => l.Trim()).ToList();
            // The selected view lists the four names sorted by name, not in the order they were
            // tapped.
            Assert.Equal(new[] { "Bennett", "Diluc", "Fischl", "Xingqiu" }.Select(n => $"TextView #nameOfentity \"{n}\""), names);

            // Going back returns the four picks to the party manager, and Sucrose is not among
            // them.
            var party = Phone.Last(output);
            Assert.Contains("== PartyManagerActivity", party);
            foreach (var name in new[] { "Diluc", "Fischl", "Bennett", "Xingqiu" })
            {
                Assert.Contains($"#recycler_simple_icon_item_label_top \"{name}\"", party);
            }
            Assert.DoesNotContain("\"Sucrose\"", party);
        }

        [Fact]
        public void InputWithAnEmptyOrWrongFieldIsRefused()
        {
            using var phone = new Phone();
            var output = phone.Run("menu nav_main_feedback",
                "type dialog_feedback_edittext_name Lumine", "type dialog_feedback_edittext_feedback Hello",
                "type dialog_feedback_edittext_name", "back",
                "menu nav_main_game_tracker", "tap button_uid", "tap \"Edit UID\"", "type edittext_input 7123abc", "tap button_confirm");

            // Confirm starts disabled, stays disabled with only a name, is enabled once both
            // fields hold text, and is disabled again when the name is typed empty.
            Assert.Contains("#dialog_edittext_button_confirm [disabled]", Screen(output, "menu nav_main_feedback"));
            Assert.Contains("#dialog_edittext_button_confirm [disabled]", Screen(output, "type dialog_feedback_edittext_name Lumine"));
            Assert.DoesNotContain("[disabled]", Screen(output, "type dialog_feedback_edittext_feedback Hello"));
            Assert.Contains("#dialog_edittext_button_confirm [disabled]", Screen(output, "type dialog_feedback_edittext_name"));
            // A UID with letters disables confirm. Tapping it anyway gives an error line instead
            // of saving.
            Assert.Contains("#button_confirm \"Confirm\" [disabled]", Screen(output, "type edittext_input 7123abc"));
            Assert.Contains("error: 'button_confirm' is disabled", Phone.Last(output));
        }

        [Fact]
        public void ACorruptSettingsFileGivesTheDefaultsAndIsWrittenAgain()
        {
            using var phone = new Phone();
            Directory.CreateDirectory(phone.DataFolder);
            var settings = Path.Combine(phone.DataFolder, Path.GetFileName(DataStorage.GetFilePath(Filename.Settings)));
            // Writes settings JSON cut off partway through a string, so the file cannot be parsed.
            File.WriteAllText(settings, "{ \"NavHeaderNamecard\": \"Sun Blo");

            var output = phone.Run("menu home", "tap navheader_settings", "check setting_haptic_feedback");
            // The header falls back to the default namecard background, and dark mode shows as
            // checked.
            Assert.Contains("LinearLayout [background:gs_background_13080000]", Screen(output, "menu home"));
            Assert.Contains("#setting_display_mode [checked]", Screen(output, "tap navheader_settings"));

            // After one setting changes, the file is valid JSON again. It keeps the new haptic
            // value and the defaults, and the cut-off namecard value is not kept.
            using var written = JsonDocument.Parse(File.ReadAllText(settings));
            Assert.True(written.RootElement.GetProperty("HapticFeedback").GetBoolean());
            Assert.True(written.RootElement.GetProperty("DarkMode").GetBoolean());
            Assert.Equal("", written.RootElement.GetProperty("NavHeaderNamecard").GetString());
        }
    }
}
