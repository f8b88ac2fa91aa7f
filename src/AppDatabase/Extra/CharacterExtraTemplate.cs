/*
 * Supplies extra data for characters and for Traveler elements as newly built dictionaries.
 * GetData maps 37 strings, returned by Android resources for integer ids, each to a bare object.
 * GetTravelerData maps two Element values, one to a bare object and one to a TravelerExtra. Both
 * methods allocate on every call and share no state.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Extra;

namespace GenshinAssistant.AppDatabase.Extra
{
    /// <summary>
    /// Has no fields and no constructor logic, so an instance carries no state and its two methods
    /// can be called in any order, any number of times.
    /// </summary>
    internal class CharacterExtraTemplate
    {
        /// <summary>
        /// Every value is a new System.Object with no members of its own, so a value offers nothing
        /// beyond reference identity, and a cast to another type throws InvalidCastException. The
        /// key set is fixed at 37 entries. Looking up any string these ids do not produce throws
        /// KeyNotFoundException through the indexer.
        /// </summary>
        public Dictionary<string, object> GetData()
        {
            // The keys come from GetString with raw integer ids rather than Resource.String names,
            // and they are read anew on each call, so the text follows the resources' current
            // configuration. If any two ids returned the same text, Add inside the initializer
            // would throw ArgumentException and no dictionary would be returned.
            return new Dictionary<string, object>
            {
                {
                    App.GetResources().GetString(2131755908),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755070),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755086),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755115),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755129),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755142),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755149),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755239),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755362),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755369),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755403),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755435),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755461),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755492),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755513),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755520),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755527),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755534),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755541),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755556),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755606),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755661),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755669),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755728),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755743),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755769),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755785),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755845),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755873),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755924),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755966),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755973),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755980),
                    new object()
                },
                {
                    App.GetResources().GetString(2131755987),
                    new object()
                },
                {
                    App.GetResources().GetString(2131756000),
                    new object()
                },
                {
                    App.GetResources().GetString(2131756007),
                    new object()
                },
                {
                    App.GetResources().GetString(2131756024),
                    new object()
                },
            };
        }

        /// <summary>
        /// Only Anemo and Geo are keys. Electro, which has a build in
        /// CharacterBuildData.GetTravelerData, has no entry here, so an indexer lookup for it
        /// throws KeyNotFoundException.
        /// </summary>
        public Dictionary<Element, object> GetTravelerData()
        {
            // Anemo maps to a bare object while Geo maps to a TravelerExtra. Callers that need the
            // TravelerExtra must test each value's runtime type, for example with an is pattern,
            // rather than cast every value.
            return new Dictionary<Element, object>
            {
                {
                    Element.Anemo,
                    new object()
                },
                {
                    Element.Geo,
                    new TravelerExtra()
                }
            };
        }
    }
}
