using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Singletons;
using GenshinAssistant.Enums;

namespace GenshinAssistant.Models.Collections
{
    /// <summary>
    /// Builds grouped by character, with travelers kept apart and keyed by element so that each
    /// element keeps its own build list.
    /// </summary>
    internal class CharacterBuildCollection
    {
        public Dictionary<Character, List<CharacterBuild>> CharacterBuilds { get; }

        public Dictionary<Element, List<CharacterBuild>> TravelerBuilds { get; }

        public CharacterBuildCollection()
        {
            CharacterBuilds = new Dictionary<Character, List<CharacterBuild>>();
            TravelerBuilds = new Dictionary<Element, List<CharacterBuild>>();
        }

        /// <summary>
        /// Characters without builds are skipped. Travelers are keyed by element, so if two
        /// travelers share an element, only the first one's builds are kept.
        /// </summary>
        public static CharacterBuildCollection CreateBuildCollection(GIDatabase database)
        {
            CharacterBuildCollection collection = new();

            // cycle through all characters
            foreach (Character character in database.GetCharacters())
            {
                // if has builds, add the character and the builds to the collection
                if (character.TryGetBuilds(out var builds))
                    collection.AddCharacterBuilds(character, builds);
            }

            // cycle through the travelers
            foreach (Character traveler in database.GetTravelers())
            {
                // if has builds, add the character and the builds to the collection
                if (traveler.TryGetBuilds(out var builds))
                    collection.AddTravelerBuilds(traveler.Element, builds);
            }

            return collection;
        }

        /// <summary>
        /// Adds the character and its builds to the character build collection,
        /// unless it already exists.
        /// </summary>
        /// <param name="character">Character entity</param>
        /// <param name="builds">List of builds</param>
        public void AddCharacterBuilds(Character character, List<CharacterBuild> builds)
        {
            // The first add wins, and later calls with the same character are ignored. Without
            // this check, Dictionary.Add would throw on the duplicate key.
            if (CharacterBuilds.ContainsKey(character))
                return;

            CharacterBuilds.Add(character, builds);
        }

        /// <summary>
        /// Adds the traveler and its builds to the character build collection,
        /// unless it already exists.
        /// </summary>
        /// <param name="element">Traveler element</param>
        /// <param name="builds">List of builds</param>
        public void AddTravelerBuilds(Element element, List<CharacterBuild> builds)
        {
            if (TravelerBuilds.ContainsKey(element))
                return;

            TravelerBuilds.Add(element, builds);
        }

        /// <summary>
        /// Gets the build count of the specified character.
        /// </summary>
        /// <param name="character">Character entity</param>
        /// <returns></returns>
        /// <remarks>
        /// NOTE: If the specified character is a <see cref="Traveler"/>,
        /// it'll return the combined total number of builds from all of the elements.
        /// </remarks>
        public int GetBuildCount(Character character)
        {
            // The Traveler arm is matched first, so any traveler gets the sum over all elements,
            // e.g. 3 Anemo builds and 2 Geo builds give 5. A null character falls to the default
            // arm and yields 0 instead of reaching the dictionary lookup.
            return character switch
            {
                Traveler traveler => GetTravelerBuildCount(),
                _ => character is null ? 0 : GetCharacterBuildCount(character)
            };
        }

        /// <summary>
        /// Gets the build count of the specified character.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// NOTE: If the specified character does not exist in the collection,
        /// it'll return zero.
        /// </remarks>
        public int GetCharacterBuildCount(Character character)
        {
            // if character exist, this should return the build count
            if (CharacterBuilds.TryGetValue(character, out var builds))
                return builds.Count;

            return 0;
        }

        /// <summary>
        /// Gets the combined results of all of the traveler's build count
        /// </summary>
        public int GetTravelerBuildCount()
        {
            // An empty TravelerBuilds sums to 0.
            return TravelerBuilds.Sum(x => x.Value.Count);
        }

        /// <summary>
        /// Tries to retrieve the list of builds of the specified character.<br/>
        /// <para></para>
        /// NOTE: The retrieved list of builds will not be copied.
        /// </summary>
        public bool TryGetCharacterBuilds(Character character, out List<CharacterBuild> builds)
        {
            // A null character makes the dictionary lookup throw ArgumentNullException; only
            // GetBuildCount guards against null.
            return CharacterBuilds.TryGetValue(character, out builds);
        }
    }
}
