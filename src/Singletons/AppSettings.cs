/*
 * Keeps the user's app settings for the rest of the app, held in the Settings object taken from
 * FileSystem when the instance is constructed. Nearly every method is a thin getter or setter over
 * one Settings field. Setters only change that object in memory, and nothing is written out until
 * SaveChanges calls Settings.Store. Two overloads look up the stored character and namecard names
 * in a GIDatabase and turn them into drawable resource ids, with fixed fallbacks. The map snapshot
 * methods change the Settings.MapSnapshots list in place.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Enums;
using GenshinAssistant.Models.Structures;
using GenshinAssistant.Persistance;
using System.Collections.Generic;

namespace GenshinAssistant.Singletons
{
    class AppSettings : Singleton<AppSettings>
    {
        /// <summary>
        /// Read by every accessor below and persisted only through SaveChanges.
        /// </summary>
        public Settings Settings { get; }

        public AppSettings() : base()
        {
            Settings = FileSystem.Instance.Settings;
        }

        public bool IsUsingDarkMode()
        {
            return Settings.DarkMode;
        }

        public void SetDarkMode(bool value)
        {
            Settings.DarkMode = value;
        }

        public Server GetServer()
        {
            return Settings.Server;
        }

        public ArtifactSetIcon GetArtifactSetIcon()
        {
            return Settings.ArtifactSetIcon;
        }

        public void SetArtifactSetIcon(ArtifactSetIcon icon)
        {
            Settings.ArtifactSetIcon = icon;
        }

        public void SetServer(Server server)
        {
            Settings.Server = server;
        }


        public void SetNavHeaderIcon(string character)
        {
            Settings.NavHeaderCharacterIcon = character;
        }

        public string GetNavHeaderIcon()
        {
            return Settings.NavHeaderCharacterIcon;
        }

        /// <summary>
        /// Looks up the stored character name in the given database. A 5-star character gets the
        /// nav_icon_background_50 drawable and any other rarity gets nav_icon_background. If the
        /// name does not resolve, it returns the whole-app icon with a background id of 0.
        /// </summary>
        public RoundIconBackground GetNavHeaderIcon(GIDatabase database)
        {
            if (database.TryGetCharacter(Settings.NavHeaderCharacterIcon, out AppDomain.Models.Entities.Character character))
            {
                int background = character.Rarity == 5 ? Resource.Drawable.nav_icon_background_50 : Resource.Drawable.nav_icon_background;
                return new RoundIconBackground(character.Icon, background);
            }

            return new RoundIconBackground(Resource.Drawable.icon_whole_app_icon_wt, 0);
        }

        public void SetNavHeaderNamecard(string namecard)
        {
            Settings.NavHeaderNamecard = namecard;
        }

        public string GetNavHeaderNamecard()
        {
            return Settings.NavHeaderNamecard;
        }

        /// <summary>
        /// Falls back to a fixed background drawable when the stored namecard name is not found in
        /// the database.
        /// </summary>
        public int GetNavHeaderNamecard(GIDatabase database)
        {
            if (database.TryGetNamecard(Settings.NavHeaderNamecard, out AppDomain.Models.Extra.Namecard namecard))
            {
                return namecard.Icon;
            }

            return Resource.Drawable.gs_background_13080000;
        }

        /// <summary>
        /// Returns the value just assigned, because the assignment expression yields it.
        /// </summary>
        public bool SetUseAlternativeOutfits(bool value)
        {
            return Settings.UseAlternativeOutfit = value;
        }
        
        public bool UseAlternativeOutfit()
        {
            return Settings.UseAlternativeOutfit;
        }

        public Font GetFont()
        {
            return Settings.Font;
        }

        public void SetFont(Font font)
        {
            Settings.Font = font;
        }

        public void SetHapticFeedback(bool value)
        {
            Settings.HapticFeedback = value;
        }
        
        public bool IsHapticFeedbackEnabled()
        {
            return Settings.HapticFeedback;
        }

        public bool IsUsingDailyCheckInAlarm()
        {
            return Settings.DailyCheckIn.IsEnabled;
        }

        /// <summary>
        /// Like SetUseAlternativeOutfits, this echoes back the assigned flag.
        /// </summary>
        public bool SetDailyCheckInEnabled(bool value)
        {
            return Settings.DailyCheckIn.IsEnabled = value;
        }

        /// <summary>
        /// The time is in Unix milliseconds. ReminderManager.SetupDailyCheckInAlerts compares it
        /// with ToUnixTimeMilliseconds and may move it forward by whole days.
        /// </summary>
        public void SetDailyCheckInTime(long timeUnix)
        {
            Settings.DailyCheckIn.AlarmTimeUnix = timeUnix;
        }

        public long GetDailyCheckInTime()
        {
            return Settings.DailyCheckIn.AlarmTimeUnix;
        }

        public List<MapSnapshot> GetMapSnapshots()
        {
            return Settings.MapSnapshots;
        }

        /// <summary>
        /// Duplicates are detected with MapSnapshot's equality and ignored. A new snapshot goes to
        /// index 0, so the newest comes first. Like every setter here, it is not persisted until
        /// SaveChanges.
        /// </summary>
        public void StoreMapSnapshot(MapSnapshot snapshot)
        {
            List<MapSnapshot> snapshots = GetMapSnapshots();

            if(snapshots.Contains(snapshot))
            {
                return;
            }

            snapshots.Insert(0, snapshot);
        }

        /// <summary>
        /// List.Remove deletes only the first matching entry, so if equal snapshots were somehow
        /// stored, later ones stay.
        /// </summary>
        public void RemoveMapSnapshot(MapSnapshot snapshot)
        {
            List<MapSnapshot> snapshots = GetMapSnapshots();

            if(snapshots.Contains(snapshot))
            {
                snapshots.Remove(snapshot);
            }
        }

        /// <summary>
        /// The 20, 40 and 60 resin flags are independent, so any combination can be enabled.
        /// </summary>
        public bool NotifyEvery20Resin()
        {
            return Settings.NotifyEvery20Resin;
        }

        public bool NotifyEvery40Resin()
        {
            return Settings.NotifyEvery40Resin;
        }

        public bool NotifyEvery60Resin()
        {
            return Settings.NotifyEvery60Resin;
        }

        public void SetNotifyEvery20Resin(bool value)
        {
            Settings.NotifyEvery20Resin = value;
        }

        public void SetNotifyEvery40Resin(bool value)
        {
            Settings.NotifyEvery40Resin = value;
        }

        public void SetNotifyEvery60Resin(bool value)
        {
            Settings.NotifyEvery60Resin = value;
        }

        /// <summary>
        /// This is the only place in the class that writes the settings out.
        /// </summary>
        public void SaveChanges()
        {
            Settings.Store();
        }
    }
}
