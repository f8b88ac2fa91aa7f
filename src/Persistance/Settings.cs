/*
 * Holds user preferences: appearance, font, server, artifact icon, resin notification thresholds,
 * the daily check-in reminder and saved map snapshots. The constructor sets the defaults. A file
 * loaded through DataStorage replaces only the values it contains, so settings absent from an
 * older file keep these defaults. Changes persist only when Store is called.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Enums;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Notifications;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Persistance
{
    class Settings : IStorable
    {
        public string NavHeaderNamecard { get; set; }

        public string NavHeaderCharacterIcon { get; set; }

        public bool DarkMode { get; set; }

        public bool HapticFeedback { get; set; }

        public Font Font { get; set; }

        public Server Server { get; set; }

        public ArtifactSetIcon ArtifactSetIcon { get; set; }

        public bool UseAlternativeOutfit { get; set; }

        public bool NotifyEvery20Resin { get; set; }

        public bool NotifyEvery40Resin { get; set; }

        public bool NotifyEvery60Resin { get; set; }

        public ReminderNotification DailyCheckIn { get; set; }

        public List<MapSnapshot> MapSnapshots { get; set; }

        public Settings()
        {
            // Dark mode is on by default. Other flags keep their default false.
            DarkMode = true;
            // The reminder is off by default, with its alarm set to 18:00 local time on the day
            // the settings object is created, in Unix milliseconds.
            DailyCheckIn = new ReminderNotification()
            {
                IsEnabled = false,
                AlarmTimeUnix = new DateTimeOffset(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 18, 0, 0, DateTimeKind.Local)).ToUnixTimeMilliseconds()
            };

            MapSnapshots = new List<MapSnapshot>();
            // Empty strings rather than null, so header lookups have a value before the user picks
            // anything.
            NavHeaderNamecard = string.Empty;
            NavHeaderCharacterIcon = string.Empty;
        }

        public void Store()
        {
            DataStorage.StoreFile(this, Filename.Settings);
        }
    }
}
