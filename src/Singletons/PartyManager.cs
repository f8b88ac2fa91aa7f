/*
 * Tracks which of four party presets is active, each backed by one of FileSystem's Party_1 to
 * Party_4 objects. It mirrors the active party's character names into Items as resolved Character
 * objects. The constructor restores the last preset from Prefs. SetPreset and SetParty then switch
 * or rewrite the party, rebuild Items and raise PartyChanged. SyncCharacterListToPartyList pushes
 * edits to Items back into the party. Other methods build per-character farming collections and
 * gather weapon, artifact and farming associations from all four presets that another character of
 * the same weapon type could copy.
 */
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Enums;
using GenshinAssistant.Filters.Farming;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Collections;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.Singletons
{
    class PartyManager : Singleton<PartyManager>, IAssociationManager
    {
        /// <summary>
        /// Always paired with Party, which SetPreset sets to GetPreset(Preset).
        /// </summary>
        public PartyPreset Preset { get; private set; }
        public Party Party { get; private set; }

        /// <summary>
        /// Names that GIDatabase cannot resolve are skipped, so Items can hold fewer entries than
        /// Party.Characters.
        /// </summary>
        public List<Character> Items { get; }
        /// <summary>
        /// Raised by SetPreset and SetParty only after Items has been rebuilt, so handlers see the
        /// new list.
        /// </summary>
        public event Action PartyChanged;

        public PartyManager() : base()
        {
            Items = new List<Character>();
            
            // SetPreset also writes the restored preset back to Prefs and fills Items from that
            // party.
            Preset = GetLastUsedPreset();
            SetPreset(Preset);
        }

        /// <summary>
        /// Produces one EntityCollection for each party character that resolves in GIDatabase, in
        /// party order. Each gets the character's weapon, up to two artifact set names and its
        /// farming filter from the active party.
        /// </summary>
        public List<EntityCollection> GetEntityCollections()
        {
            var collection = new List<EntityCollection>();

            foreach (var name in Party.Characters)
            {
                if (GIDatabase.Instance.TryGetCharacter(name, out Character character))
                {
                    EntityCollection entityCollection = EntityCollection.From(character);
                    Association association = Party.GetAssociations(character);

                    entityCollection.Weapon = association.Weapon;

                    // With one set, only slot 1 is filled. With two or three sets, the first two
                    // fill slots 1 and 2; for example, [A, B, C] gives A and B and ignores C. Zero
                    // or four or more sets leave both slots unset, and an unresolved set id leaves
                    // its slot empty.
                    if (association.ArtifactSets.Count == 1)
                    {
                        if (GIDatabase.Instance.TryGetArtifact(association.ArtifactSets[0], out ArtifactSet artifactSet))
                        {
                            entityCollection.ArtifactSet_1 = artifactSet.Name;
                        }
                    }
                    else if (association.ArtifactSets.Count == 2 || association.ArtifactSets.Count == 3)
                    {
                        if (GIDatabase.Instance.TryGetArtifact(association.ArtifactSets[0], out ArtifactSet firstArtifactSet))
                        {
                            entityCollection.ArtifactSet_1 = firstArtifactSet.Name;
                        }

                        if (GIDatabase.Instance.TryGetArtifact(association.ArtifactSets[1], out ArtifactSet secondArtifactSet))
                        {
                            entityCollection.ArtifactSet_2 = secondArtifactSet.Name;
                        }
                    }

                    entityCollection.EntityFarmingFilter = Party.GetCharacterFarmingFilter(character);
                    collection.Add(entityCollection);
                }
            }

            return collection;
        }

        public string GetPartyName(PartyPreset preset)
        {
            // This returns the raw Name, which may be null. The parameterless overload supplies a
            // default instead.
            return GetPreset(preset).Name;
        }

        public string GetPartyName()
        {
            // An unnamed party falls back to its preset label; for example, Preset Three with a
            // null Name gives "Preset 3". One and any other value give "Preset 1".
            return Party.Name ?? (Preset switch
            {
                PartyPreset.Two => "Preset 2",
                PartyPreset.Three => "Preset 3",
                PartyPreset.Four => "Preset 4",
                _ => "Preset 1"
            });
        }

        public void SetPartyName(string text)
        {
            Party.Name = text;
            // Unlike most changes here, renaming saves at once.
            SaveChanges();
        }

        public Association GetAssociation(Character character)
        {
            return Party.GetAssociations(character);
        }

        public EntityFarmingFilter GetCharacterFarmingFilter(Character character)
        {
            return Party.GetCharacterFarmingFilter(character);
        }

        public FarmingGuideFilter GetPartyFarmingFilter()
        {
            return Party.FarmingFilter;
        }

        /// <summary>
        /// Party must be swapped before RefreshCharacterList, which reads Party.Characters. The
        /// preset is stored as its enum name so GetLastUsedPreset can parse it back. The previous
        /// party is not saved here.
        /// </summary>
        public void SetPreset(PartyPreset preset)
        {
            Preset = preset;
            Party = GetPreset(preset);

            Prefs.Instance.StoreString(Prefs.Key.PartyPreset, Preset.ToString());
            RefreshCharacterList();
            PartyChanged?.Invoke();
        }

        public Party GetPreset(PartyPreset preset)
        {
            // Every value other than Two, Three and Four, including NULL, maps to Party_1.
            return preset switch
            {
                PartyPreset.Two => FileSystem.Instance.Party_2,
                PartyPreset.Three => FileSystem.Instance.Party_3,
                PartyPreset.Four => FileSystem.Instance.Party_4,
                _ => FileSystem.Instance.Party_1,
            };
        }

        /// <summary>
        /// Replaces the name list in place, stores the party, then rebuilds Items from the new
        /// names and notifies listeners.
        /// </summary>
        public void SetParty(IEnumerable<string> characters)
        {
            Party.Characters.Clear();
            Party.Characters.AddRange(characters);
            SaveChanges();
            RefreshCharacterList();
            PartyChanged?.Invoke();
        }

        public void RefreshCharacterList()
        {
            // The list is rebuilt from scratch, so each call drops earlier entries before adding
            // the resolved characters again.
            Items.Clear();

            foreach (var name in Party.Characters)
            {
                if (GIDatabase.Instance.TryGetCharacter(name, out Character character))
                {
                    Items.Add(character);
                }
            }
        }

        public void SyncCharacterListToPartyList()
        {
            // SetParty saves the names and then rebuilds Items from them, which drops any
            // characters whose names no longer resolve.
            SetParty(Items.Select(x => x.Name));
        }

        public bool HasCharacter(Character character)
        {
            return Party.HasCharacter(character);
        }

        private PartyPreset GetLastUsedPreset()
        {
            // If the stored string is missing or unparsable, TryParse leaves preset at the enum's
            // zero value. Any result equal to NULL falls back to One.
            _ = Enum.TryParse(Prefs.Instance.GetString(Prefs.Key.PartyPreset), out PartyPreset preset);

            if (preset != PartyPreset.NULL)
            {
                return preset;
            }

            return PartyPreset.One;
        }

        public List<Party> GetParties()
        {
            // Always four parties, in preset order One to Four.
            return new List<Party>() 
            { 
                GetPreset(PartyPreset.One), 
                GetPreset(PartyPreset.Two),
                GetPreset(PartyPreset.Three),
                GetPreset(PartyPreset.Four)
            };
        }

        public void SaveChanges()
        {
            // Only the active party is stored. Other presets changed through GetPreset need their
            // own Store call.
            Party.Store();
        }

        /// <summary>
        /// Scans the associations of all four presets. It keeps those marked IsAssociated and not
        /// equal to previous, whose character resolves and uses the same weapon type as the given
        /// character. The Note records the source preset's numeric enum value.
        /// </summary>
        public List<CharacterAssociation> GetCopyableAssociations(Character character, Association previous)
        {
            var result = new List<CharacterAssociation>();

            foreach (var party in GetParties())
            {
                foreach (var association in party.Associations)
                {
                    if (association.Value.IsAssociated && association.Value != previous)
                    {
                        if (GIDatabase.Instance.TryGetCharacter(association.Key, out Character copyable))
                        {
                            if (copyable.TypeOfWeapon == character.TypeOfWeapon)
                            {
                                result.Add(new CharacterAssociation()
                                {
                                    Character = copyable,
                                    Association = association.Value,
                                    Note = $"Party ({(int)party.PartyPreset})"
                                });
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same search as the overload above, except that the excluded association is the given
        /// character's own entry, looked up separately in each party. This leaves out its own build
        /// in every preset.
        /// </summary>
        public List<CharacterAssociation> GetCopyableAssociations(Character character)
        {
            var result = new List<CharacterAssociation>();

            foreach (var party in GetParties())
            {
                var previous = party.GetAssociations(character);

                foreach (var association in party.Associations)
                {
                    if (association.Value.IsAssociated && association.Value != previous)
                    {
                        if (GIDatabase.Instance.TryGetCharacter(association.Key, out Character copyable))
                        {
                            if (copyable.TypeOfWeapon == character.TypeOfWeapon)
                            {
                                result.Add(new CharacterAssociation()
                                {
                                    Character = copyable,
                                    Association = association.Value,
                                    Note = $"Party ({(int)party.PartyPreset})"
                                });
                            }
                        }
                    }
                }
            }

            return result;
        }
    }
}
