/*
 * Gathers every persisted user data object into one place and produces an indented JSON backup of
 * them. The constructor reads each object from DataStorage by its Filename entry and falls back to
 * a fresh default when nothing is stored, so every get-only property is non-null once construction
 * finishes. The wish banner backup is the one exception: it is read from storage again on each
 * access instead of being kept in a property. GetJsonBackup serializes the loaded objects, not the
 * files on disk.
 */
using GenshinAssistant.AppDomain.Models.Banners;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.Enums;
using GenshinAssistant.Factory;
using GenshinAssistant.Filters.Farming;
using GenshinAssistant.Models.Farming;
using GenshinAssistant.Persistance;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace GenshinAssistant.Singletons
{
    class FileSystem : Singleton<FileSystem>
    {
        public Party Party_1 { get; }

        public Party Party_2 { get; }

        public Party Party_3 { get; }

        public Party Party_4 { get; }

        public TrackerCollection Trackers { get; }

        public Inventory Inventory { get; }

        public WishBanners WishBanners { get; }

        /// <summary>
        /// Nothing caches this value, so each read returns the stored copy, or a new empty backup
        /// when none exists. A caller that changes it has to keep its own reference and call Store
        /// on that same instance.
        /// </summary>
        public WishBannerBackup WishBannerBackup
        {
            get
            {
                return DataStorage.GetFile<WishBannerBackup>(Filename.WishBannerBackup) ??
                       new WishBannerBackup();
            }
        }

        public DomainDropsFilter DomainDropsFilter { get; }

        public Reminders Reminders { get; }

        public CustomFarmingGuideCollection FarmingGuideConfigs { get; }

        public TravelerSettings TravelerSettings { get; }

        public Settings Settings { get; }

        public Calculator Calculator { get; }

        public FileSystem() : base()
        {
            // A missing party file gives a new Party tagged with the preset that matches its slot.
            // Party_1 gets PartyPreset.One, and so on up to Party_4.
            Party_1 = DataStorage.GetFile<Party>(Filename.Party_1);
            if (Party_1 == null)
            {
                Party_1 = new Party { PartyPreset = PartyPreset.One };
            }

            Party_2 = DataStorage.GetFile<Party>(Filename.Party_2);
            if (Party_2 == null)
            {
                Party_2 = new Party { PartyPreset = PartyPreset.Two };
            }

            Party_3 = DataStorage.GetFile<Party>(Filename.Party_3);
            if (Party_3 == null)
            {
                Party_3 = new Party { PartyPreset = PartyPreset.Three };
            }

            Party_4 = DataStorage.GetFile<Party>(Filename.Party_4);
            if (Party_4 == null)
            {
                Party_4 = new Party { PartyPreset = PartyPreset.Four };
            }

            Trackers = DataStorage.GetFile<TrackerCollection>(Filename.Trackers) ??
                    new TrackerCollection();

            Inventory = DataStorage.GetFile<Inventory>(Filename.Inventory) ??
                        new Inventory();

            WishBanners = DataStorage.GetFile<WishBanners>(Filename.WishBanners) ??
                          new WishBanners();

            // These three defaults come from factories rather than parameterless constructors. A
            // missing file therefore yields a preconfigured filter or config instead of a blank
            // object.
            DomainDropsFilter = DataStorage.GetFile<DomainDropsFilter>(Filename.DomainDropsOptions) ??
                               FilterFactory.CreateNewDomainDropsFilter();

            Reminders = DataStorage.GetFile<Reminders>(Filename.Reminders) ??
                        new Reminders();

            FarmingGuideConfigs = DataStorage.GetFile<CustomFarmingGuideCollection>(Filename.FarmingGuideConfigCollection) ??
                                   ConfigFactory.CreateNewFarmingGuideConfigCollection();

            TravelerSettings = DataStorage.GetFile<TravelerSettings>(Filename.TravelerSettings) ??
                               ConfigFactory.CreateNewTravelerSettings();

            Settings = DataStorage.GetFile<Settings>(Filename.Settings) ??
                       new Settings();

            Calculator = DataStorage.GetFile<Calculator>(Filename.Calculator) ??
                         new Calculator();
        }

        /// <summary>
        /// Enums are written by name through StringEnumConverter, and the same settings are used
        /// for the inner and outer serialization. WishBannerBackup is not part of the output.
        /// </summary>
        public string GetJsonBackup()
        {
            var config = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented
            };
            config.Converters.Add(new StringEnumConverter());

            // Each entry's value is already a JSON string. In the outer document, "party_1"
            // therefore holds an escaped string such as "{\r\n  \"PartyPreset\": \"One\" ...}"
            // rather than a nested object, and a reader has to parse each value a second time.
            var backup = new Dictionary<string, object>()
            {
                { "party_1", JsonConvert.SerializeObject(Party_1, config) },
                { "party_2", JsonConvert.SerializeObject(Party_2, config) },
                { "party_3", JsonConvert.SerializeObject(Party_3, config) },
                { "party_4", JsonConvert.SerializeObject(Party_4, config) },
                { "trackers", JsonConvert.SerializeObject(Trackers, config) },
                { "inventory", JsonConvert.SerializeObject(Inventory, config) },
                { "calculator", JsonConvert.SerializeObject(Calculator, config) },
                { "wishbanners", JsonConvert.SerializeObject(WishBanners, config) },
                { "domain_drops_filter", JsonConvert.SerializeObject(DomainDropsFilter, config) },
                { "reminders", JsonConvert.SerializeObject(Reminders, config) },
                { "custom_farming_guide", JsonConvert.SerializeObject(FarmingGuideConfigs, config) },
                { "traveler_settings", JsonConvert.SerializeObject(TravelerSettings, config) },
                { "settings", JsonConvert.SerializeObject(Settings, config) }
            };

            // Turns the dictionary of 13 named strings into a single indented JSON object keyed by
            // the snake_case names above.
            return JsonConvert.SerializeObject(backup, config);
        }
    }
}
