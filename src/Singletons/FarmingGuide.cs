/*
 * Builds the data behind the farming guide screen from the first stored custom farming guide
 * configuration. The constructor reads that configuration once and resolves its character names
 * into Character objects. GetEntityCollections then turns each resolvable name into an
 * EntityCollection that carries the chosen weapon, up to three artifact set names and a
 * per-character filter. Those collections feed the GetFarmingInfo overloads, which walk weekly or
 * daily reward sources, drop filtered sources and materials, and keep only material sets that some
 * collection needs. Editing the character list raises CustomFarmingGuideChanged, and nothing is
 * written to storage until SaveChanges is called.
 */
using AndroidX.RecyclerView.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Farming;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Models.Farming;
using GenshinAssistant.Services;

namespace GenshinAssistant.Singletons
{
    // Used as a wrapper class to access y'all's farming guide configuration
    // in preparation for farming guide recycler view
    internal class FarmingGuide : Singleton<FarmingGuide>, IAssociationManager
    {
        // Data Managers
        public FarmingGuideFilter PartyFarmingFilter => PartyManager.Instance.GetPartyFarmingFilter();
        /// <summary>
        /// These expression-bodied properties are evaluated on every access and are not cached in
        /// this class, so each read goes back to the manager singletons.
        /// </summary>
        public List<DayOfWeek> DaysOfTheWeek => ServerManager.Instance.DaysOfWeek;
        public GIDatabase Database => GIDatabase.Instance;

        // Wrapper for UI
        public List<FarmingInfoHolderCollection> FarmingInfoHolderCollections { get; set; }

        // Farming Guide Configuration
        public CustomFarmingGuideCollection CustomFarmingGuideCollection { get; }
        /// <summary>
        /// The only configuration this class works with; every filter and association lookup below
        /// goes through it.
        /// </summary>
        public CustomFarmingGuide FarmingGuideConfig { get; }
        /// <summary>
        /// Character objects resolved from FarmingGuideConfig.Characters. The constructor and
        /// UpdateCustomFarmingGuideCharacters fill this list from the same name list, so the two
        /// stay in step.
        /// </summary>
        public List<Character> CustomFarmingGuideCharacters { get; }

        // Management of Farming Guide
        public event Action CustomFarmingGuideChanged;

        public FarmingGuide()
        {
            // The configurations come from FileSystem.Instance, so that singleton must be able to
            // load before this one is first created.
            CustomFarmingGuideCollection = FileSystem.Instance.FarmingGuideConfigs;
            // Only the first configuration is used, and any later ones in the collection are
            // ignored by this class.
            FarmingGuideConfig = CustomFarmingGuideCollection.Configurations.FirstOrDefault();

            // This one list instance is kept for the singleton's lifetime.
            // UpdateCustomFarmingGuideCharacters clears and refills it in place, so anyone holding
            // the reference sees the update.
            CustomFarmingGuideCharacters = new List<Character>();
            CustomFarmingGuideCharacters.AddRange(FarmingGuideConfig.Characters.ToCharacterList(Database));
        }

        /// <summary>
        /// Builds one EntityCollection per configured character name, following the order of
        /// FarmingGuideConfig.Characters.
        /// </summary>
        public List<EntityCollection> GetEntityCollections()
        {
            List<EntityCollection> entityCollections = new List<EntityCollection>();

            foreach (string characterName in FarmingGuideConfig.Characters)
            {
                // Names the database cannot resolve are skipped, so the result can be shorter than
                // the configured name list.
                if (GIDatabase.Instance.TryGetCharacter(characterName, out var character))
                {
                    var entityCollection = EntityCollection.From(character);
                    var association = FarmingGuideConfig.GetAssociations(character);
                    // The weapon is copied as stored in the association, while the artifact sets
                    // below are looked up and stored by their Name.
                    entityCollection.Weapon = association.Weapon;

                    // The number of chosen artifact sets decides how many slots are filled. With
                    // two sets, entries 0 and 1 go to ArtifactSet_1 and ArtifactSet_2. With zero
                    // sets or more than three, no case matches and all three slots keep whatever
                    // EntityCollection.From gave them.
                    switch (association.ArtifactSets.Count)
                    {
                        case 1:
                            {
                                // A set id the database doesn't know leaves its slot untouched
                                // rather than failing.
                                if (GIDatabase.Instance.TryGetArtifact(association.ArtifactSets[0], out var set))
                                {
                                    entityCollection.ArtifactSet_1 = set.Name;
                                }
                                
                                break;
                            }
                        case 2:
                            {
                                if (GIDatabase.Instance.TryGetArtifact(association.ArtifactSets[0], out var set))
                                {
                                    entityCollection.ArtifactSet_1 = set.Name;
                                }

                                if (GIDatabase.Instance.TryGetArtifact(association.ArtifactSets[1], out set))
                                {
                                    entityCollection.ArtifactSet_2 = set.Name;
                                }

                                break;
                            }
                        case 3:
                            {
                                if (GIDatabase.Instance.TryGetArtifact(association.ArtifactSets[0], out var set))
                                {
                                    entityCollection.ArtifactSet_1 = set.Name;
                                }
                                
                                if (GIDatabase.Instance.TryGetArtifact(association.ArtifactSets[1], out set))
                                {
                                    entityCollection.ArtifactSet_2 = set.Name;
                                }

                                if (GIDatabase.Instance.TryGetArtifact(association.ArtifactSets[2], out set))
                                {
                                    entityCollection.ArtifactSet_3 = set.Name;
                                }

                                break;
                            }
                    }

                    // Attaches the character's own farming filter from the configuration to the
                    // collection before it is added.
                    entityCollection.EntityFarmingFilter = FarmingGuideConfig.GetCharacterFarmingFilter(character);
                    entityCollections.Add(entityCollection);
                }
            }

            return entityCollections;
        }

        /// <summary>
        /// These are thin pass-throughs to the first configuration. Callers can reach its filter
        /// and associations without holding FarmingGuideConfig themselves.
        /// </summary>
        public FarmingGuideFilter GetFarmingGuideFilter() => FarmingGuideConfig.FarmingFilter;
        public EntityFarmingFilter GetCharacterFarmingFilter(Character character) => FarmingGuideConfig.GetCharacterFarmingFilter(character);
        public Association GetAssociation(Character character) => FarmingGuideConfig.GetAssociations(character);

        /// <summary>
        /// For one day, lists each weekly reward source of type T that still has something to farm.
        /// Sources the filter hides, or that offer no material set that day, are skipped, and a
        /// source whose remaining sets no entity needs is dropped too. For example, if a source
        /// offers two sets that day and one is filtered out, it yields an entry only if some entity
        /// requires the other set.
        /// </summary>
        public List<FarmingInfo> GetFarmingInfo<T>(DayOfWeek day, List<EntityCollection> entities, FarmingGuideFilter filter) where T : IWeeklyRewardSource
        {
            var farmingInfo = new List<FarmingInfo>();
            var rewardSources = Database.GetDayOfWeekRewardSources<T>();

            for (int j = 0; j < rewardSources.Count; j++)
            {
                var weeklyRewardSource = rewardSources[j];
                if (filter.RewardSourceIsFiltered(weeklyRewardSource))
                {
                    continue;
                }

                // Material sets depend on the day, so the same source can yield an entry on some
                // days and not on others.
                var materialSets = weeklyRewardSource.GetMaterialSets(day);
                if (materialSets.Count == 0)
                {
                    continue;
                }

                var characterMaterialSets = GetCharacterMaterialSets(entities, materialSets, weeklyRewardSource, filter);

                // Empty results are not added, so every returned entry has at least one material
                // set with at least one relevant character.
                if (characterMaterialSets.Count != 0)
                {
                    farmingInfo.Add(new FarmingInfo
                    {
                        RewardSource = weeklyRewardSource,
                        CharacterMaterialSets = characterMaterialSets
                    });
                }
            }

            return farmingInfo;
        }

        /// <summary>
        /// Follows the same steps as the weekly overload, but daily sources are asked for their
        /// material sets without a day, so no day is passed.
        /// </summary>
        public List<FarmingInfo> GetFarmingInfo<T>(List<EntityCollection> entities, FarmingGuideFilter filter) where T : IDailyRewardSource
        {
            var farmingInfo = new List<FarmingInfo>();
            var rewardSources = Database.GetRewardSources<T>();

            for (int j = 0; j < rewardSources.Count; j++)
            {
                var dailyRewardSource = rewardSources[j];
                if (filter.RewardSourceIsFiltered(dailyRewardSource))
                {
                    continue;
                }

                var materialSets = dailyRewardSource.GetMaterialSets();
                if (materialSets.Count == 0)
                {
                    continue;
                }

                var characterMaterialSets = GetCharacterMaterialSets(entities, materialSets, dailyRewardSource, filter);

                if (characterMaterialSets.Count != 0)
                {
                    farmingInfo.Add(new FarmingInfo
                    {
                        RewardSource = dailyRewardSource,
                        CharacterMaterialSets = characterMaterialSets
                    });
                }
            }

            return farmingInfo;
        }

        /// <summary>
        /// Pairs each unfiltered material set with the characters of the entities that require it.
        /// Sets that no entity needs are left out, so an empty list means nothing from this source
        /// is relevant.
        /// </summary>
        private List<CharacterMaterialSet> GetCharacterMaterialSets(List<EntityCollection> entities,
                                                                    List<AppDomain.Models.Collections.MaterialSet> materialSets,
                                                                    IRewardSource source, FarmingGuideFilter filter)
        {
            var characterMaterialSets = new List<CharacterMaterialSet> { };

            for (int k = 0; k < materialSets.Count; k++)
            {
                var materialSet = materialSets[k];
                if (filter.MaterialIsFiltered(source, materialSet.Enum))
                {
                    continue;
                }

                // ToList evaluates RequiresMaterial once per entity. Both the count check and the
                // Select below then work on that single result.
                var relevantCharacters = entities.Where(x => x.RequiresMaterial(materialSet.GetEnum())).ToList();

                if (relevantCharacters.Count != 0)
                {
                    characterMaterialSets.Add(new CharacterMaterialSet
                    {
                        MaterialSet = materialSet,
                        Relevant = relevantCharacters.Select(x => x.GetCharacter()).ToList()
                    });
                }
            }

            return characterMaterialSets;
        }

        /// <summary>
        /// Replaces the configured names and the resolved characters from the same input.
        /// CustomFarmingGuideChanged is raised only after both lists are updated, so listeners read
        /// a consistent state. The input is enumerated twice, once for each list. Nothing is stored
        /// here; SaveChanges persists it.
        /// </summary>
        public void UpdateCustomFarmingGuideCharacters(IEnumerable<string> characters)
        {
            FarmingGuideConfig.Characters.Clear();
            FarmingGuideConfig.Characters.AddRange(characters);

            CustomFarmingGuideCharacters.Clear();
            CustomFarmingGuideCharacters.AddRange(characters.ToCharacterList(Database));

            CustomFarmingGuideChanged?.Invoke();
        }

        /// <summary>
        /// Writes the whole configuration collection, including any edits made through
        /// FarmingGuideConfig.
        /// </summary>
        public void SaveChanges() => CustomFarmingGuideCollection.Store();

        /// <summary>
        /// Collects associations of other configured characters that share character's weapon type,
        /// excluding the one for which != against previous is false. Entries are skipped when their
        /// association is not IsAssociated or when their key cannot be resolved in the database.
        /// </summary>
        public List<CharacterAssociation> GetCopyableAssociations(Character character, Association previous)
        {
            var associations = new List<CharacterAssociation> { };

            foreach (var kvp in FarmingGuideConfig.Associations)
            {
                if (kvp.Value.IsAssociated && kvp.Value != previous)
                {
                    if (GIDatabase.Instance.TryGetCharacter(kvp.Key, out var copyable))
                    {
                        if (copyable.TypeOfWeapon == character.TypeOfWeapon)
                        {
                            associations.Add(new CharacterAssociation
                            {
                                Character = character,
                                Association = kvp.Value,
                                Note = "Custom Farming Guide"
                            });
                        }
                    }
                    else continue;
                }
            }

            return associations;
        }

        /// <summary>
        /// Same as the overload above, but previous is taken from the character's own association
        /// in the configuration, so that current association is left out.
        /// </summary>
        public List<CharacterAssociation> GetCopyableAssociations(Character character)
        {
            var associations = new List<CharacterAssociation> { };
            var previous = FarmingGuideConfig.GetAssociations(character);

            foreach (var kvp in FarmingGuideConfig.Associations)
            {
                if (kvp.Value.IsAssociated && kvp.Value != previous)
                {
                    if (GIDatabase.Instance.TryGetCharacter(kvp.Key, out var copyable))
                    {
                        if (copyable.TypeOfWeapon == character.TypeOfWeapon)
                        {
                            associations.Add(new CharacterAssociation
                            {
                                Character = character,
                                Association = kvp.Value,
                                Note = "Custom Farming Guide"
                            });
                        }
                    }
                    else continue;
                }
            }

            return associations;
        }
    }
}
