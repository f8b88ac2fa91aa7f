/*
 * Moves app data through Android Bundles and Intent extras and reads it back: characters, weapons,
 * artifact sets, enum values, dialog settings, build selections, notification fields and
 * string/int pair lists. Entities are sent as a name plus a "Type Of Entity" tag. On reading, the
 * name is looked up in GIDatabase.Instance, and travelers are rebuilt through TravelerFactory from
 * their stored element. Each Put must be paired with the Get that reads the same extra key.
 * PutCharacter(Intent) writes "Character Bundle", while weapons, artifacts and the generic entity
 * methods use "Bundle", so GetEntity(Intent) cannot read an Intent built by PutCharacter(Intent).
 */
using Android.OS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Factory;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Singletons;
using Character = GenshinAssistant.AppDomain.Models.Entities.Character;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Interfaces;
using Android.Views;

namespace GenshinAssistant.Extensions
{
    internal static class IntentExtensions
    {
        /// <summary>
        /// Wraps the character fields in a nested bundle stored under "Character Bundle", which
        /// only GetCharacter(Intent) reads.
        /// </summary>
        public static Intent PutCharacter(this Intent intent, Character character)
        {
            Bundle bundle = new Bundle();
            bundle.PutCharacter(character);
            intent.PutExtra("Character Bundle", bundle);
            return intent;
        }
        /// <summary>
        /// The tag is "Traveler" for a Traveler instance and "Character" otherwise. Element and
        /// gender are stored as enum names so GetCharacter can rebuild a traveler without a name
        /// lookup.
        /// </summary>
        public static Bundle PutCharacter(this Bundle bundle, Character character)
        {
            bundle.PutString("Type Of Entity", character is Traveler ? "Traveler" : "Character");
            bundle.PutString("Character", character.Name);
            bundle.PutString("Element", character.Element.ToString());
            bundle.PutString("Gender", character.Gender.ToString());
            return bundle;
        }
        public static Character GetCharacter(this Intent intent)
        {
            return GetCharacter(intent.GetBundleExtra("Character Bundle"));
        }
        /// <summary>
        /// A traveler is rebuilt with TravelerFactory.Spawn from its stored element. A regular
        /// character is found by name in GIDatabase.Instance. The result is null when the tag is
        /// missing or unknown, or when the name is not in the database. Enum.Parse throws if the
        /// stored element or gender string is missing or not a member name.
        /// </summary>
        public static Character GetCharacter(this Bundle bundle)
        {
            string type = bundle.GetString("Type Of Entity");
            switch(type)
            {
                case "Traveler":
                    var gender = Enum.Parse<Gender>(bundle.GetString("Gender"));
                    var element = Enum.Parse<Element>(bundle.GetString("Element"));
                    return TravelerFactory.Spawn(element);
                case "Character":
                    if (GIDatabase.Instance.TryGetCharacter(bundle.GetString("Character"), out Character character))
                    {
                        return character;
                    }
                    break;
                default:
                    return null;
            }
            return null;
        }
        /// <summary>
        /// Uses the shared "Bundle" key, so a later PutWeapon, PutArtifact or PutEntity on the same
        /// Intent replaces this extra.
        /// </summary>
        public static Intent PutWeapon(this Intent intent, Weapon weapon)
        {
            Bundle bundle = new Bundle();
            bundle.PutWeapon(weapon);
            intent.PutExtra("Bundle", bundle);
            return intent;
        }
        public static Bundle PutWeapon(this Bundle bundle, Weapon weapon)
        {
            bundle.PutString("Type Of Entity", "Weapon");
            bundle.PutString("Weapon", weapon.Name);
            return bundle;
        }
        public static Weapon GetWeapon(this Intent intent)
        {
            return GetWeapon(intent.GetBundleExtra("Bundle"));
        }
        /// <summary>
        /// Reads only the weapon name and ignores the type tag, returning null when the database
        /// has no weapon by that name.
        /// </summary>
        public static Weapon GetWeapon(this Bundle bundle)
        {
            if (GIDatabase.Instance.TryGetWeapon(bundle.GetString("Weapon"), out Weapon weapon))
            {
                return weapon;
            }
            return null;
        }
        public static Intent PutArtifact(this Intent intent, ArtifactSet artifact)
        {
            Bundle bundle = new Bundle();
            bundle.PutArtifact(artifact);
            intent.PutExtra("Bundle", bundle);
            return intent;
        }
        public static Bundle PutArtifact(this Bundle bundle, ArtifactSet artifact)
        {
            bundle.PutString("Type Of Entity", "Artifact");
            bundle.PutString("Artifact", artifact.Name);
            return bundle;
        }
        public static ArtifactSet GetArtifact(this Intent intent)
        {
            return GetArtifact(intent.GetBundleExtra("Bundle"));
        }
        /// <summary>
        /// Like GetWeapon, this resolves the stored name through the database and returns null when
        /// no artifact set matches.
        /// </summary>
        public static ArtifactSet GetArtifact(this Bundle bundle)
        {
            if (GIDatabase.Instance.TryGetArtifact(bundle.GetString("Artifact"), out ArtifactSet artifact))
            {
                return artifact;
            }
            return null;
        }
        public static Intent PutEntity(this Intent intent, IRarity entity)
        {
            Bundle bundle = new Bundle();
            bundle.PutEntity(entity);
            intent.PutExtra("Bundle", bundle);
            return intent;
        }
        /// <summary>
        /// Dispatches on runtime type, and the Character case also catches Traveler. Any other type
        /// leaves the bundle without a tag, so GetEntity later returns null for it.
        /// </summary>
        public static Bundle PutEntity(this Bundle bundle, IRarity entity)
        {
            return entity switch
            {
                Character character => bundle.PutCharacter(character),
                Weapon weapon => bundle.PutWeapon(weapon),
                ArtifactSet artifact => bundle.PutArtifact(artifact),
                _ => bundle
            };
        }
        public static Intent PutEntity(this Intent intent, GIEntity entity)
        {
            Bundle bundle = new Bundle();
            bundle.PutEntity(entity);
            intent.PutExtra("Bundle", bundle);
            return intent;
        }
        /// <summary>
        /// Same dispatch as the IRarity overload, for callers that hold a GIEntity.
        /// </summary>
        public static Bundle PutEntity(this Bundle bundle, GIEntity entity)
        {
            return entity switch
            {
                Character character => bundle.PutCharacter(character),
                Weapon weapon => bundle.PutWeapon(weapon),
                ArtifactSet artifact => bundle.PutArtifact(artifact),
                _ => bundle
            };
        }
        public static IRarity GetEntity(this Intent intent)
        {
            return GetEntity(intent.GetBundleExtra("Bundle"));
        }
        /// <summary>
        /// "Character" and "Traveler" both go to GetCharacter, which reads the tag again to pick
        /// between a database lookup and TravelerFactory.
        /// </summary>
        public static IRarity GetEntity(this Bundle bundle)
        {
            string type = bundle.GetString("Type Of Entity");
            return type switch
            {
                "Character" => bundle.GetCharacter(),
                "Traveler" => bundle.GetCharacter(),
                "Weapon" => bundle.GetWeapon(),
                "Artifact" => bundle.GetArtifact(),
                _ => null
            };
        }
        /// <summary>
        /// The as-cast yields null when the stored entity is not a T, for example asking for a
        /// Weapon from a bundle holding a character.
        /// </summary>
        public static T GetEntity<T>(this Bundle bundle) where T : GIEntity
        {
            string type = bundle.GetString("Type Of Entity");
            return type switch
            {
                "Traveler" => bundle.GetCharacter() as T,
                "Character" => bundle.GetCharacter() as T,
                "Weapon" => bundle.GetWeapon() as T,
                "Artifact" => bundle.GetArtifact() as T,
                _ => default
            };
        }
        /// <summary>
        /// Enums are stored by member name. The matching GetEnum uses Enum.Parse, which throws when
        /// the key is absent (null string) or the name is not a member of T.
        /// </summary>
        public static void PutEnum<T>(this Intent intent, string key, T @enum) where T : struct
        {
            intent.PutExtra(key, @enum.ToString());
        }
        public static void PutEnum<T>(this Bundle bundle, string key, T @enum) where T : struct
        {
            bundle.PutString(key, @enum.ToString());
        }
        public static T GetEnum<T>(this Intent intent, string key) where T : struct
        {
            return Enum.Parse<T>(intent.GetStringExtra(key));
        }
        public static T GetEnum<T>(this Bundle bundle, string key) where T : struct
        {
            return Enum.Parse<T>(bundle.GetString(key));
        }
        /// <summary>
        /// Layout and icon are resource IDs, and GetDialogInfo reads them back under the same keys.
        /// </summary>
        public static Bundle PutDialogInfo(this Bundle bundle, int layoutResource, string title, int icon)
        {
            bundle.PutInt("Layout", layoutResource);
            bundle.PutString("Title", title);
            bundle.PutInt("Icon", icon);
            return bundle;
        }
        /// <summary>
        /// GetInt returns 0 for a missing key, so a layout of 0 means none was supplied and causes
        /// the throw. A missing title shows as "?". The inflated layout must contain dialog_title
        /// and dialog_icon. Passing false for attachToRoot means the container only supplies layout
        /// parameters.
        /// </summary>
        public static View GetDialogInfo(this Bundle bundle, LayoutInflater inflater, ViewGroup container)
        {
            int layout = bundle.GetInt("Layout");
            string title = bundle.GetString("Title", "?");
            int icon = bundle.GetInt("Icon");

            if (layout == 0)
            {
                throw new ArgumentException("Did not pass a Layout Resource to a Dialog.");
            }
            var view = inflater.Inflate(layout, container, false);
            view.FindViewById<Android.Widget.TextView>(Resource.Id.dialog_title)
                .SetText(title)
                .ToFont();
            view.FindViewById<Android.Widget.ImageView>(Resource.Id.dialog_icon).SetImageResource(icon);
            return view;
        }
        /// <summary>
        /// For each character, the names of builds matching predicate are stored under the
        /// character's name as the key. Traveler builds are stored under the element's enum name.
        /// The "Characters" array lists which entries exist, and "Traveler" is added once for every
        /// element with a match, so it can repeat. The return value reports whether any build
        /// matched at all.
        /// </summary>
        public static bool PutCharacterBuilds(this Bundle bundle, GIDatabase database, Func<CharacterBuild, bool> predicate)
        {
            List<bool> any = new List<bool>();
            List<string> types = new List<string>();
            foreach (var characterBuilds in database.GetCharacterBuilds())
            {
                var filterBuilds = characterBuilds.Value.Where(x => predicate.Invoke(x)).ToList();
                if (filterBuilds.Count != 0)
                {
                    types.Add(characterBuilds.Key);
                    bundle.PutStringArray(characterBuilds.Key, filterBuilds.Select(x => x.TypeOfBuild).ToArray());
                    any.Add(true);
                }
            }
            foreach (var travelerBuilds in database.GetTravelerBuilds())
            {
                var filterBuilds = travelerBuilds.Value.Where(x => predicate.Invoke(x)).ToList();
                if (filterBuilds.Count != 0)
                {
                    types.Add("Traveler");
                    bundle.PutStringArray(travelerBuilds.Key.ToString(), filterBuilds.Select(x => x.TypeOfBuild).ToArray());
                    any.Add(true);
                }
            }
            bundle.PutStringArray("Characters", types.ToArray());
            return any.Any(x => x);
        }
        /// <summary>
        /// Returns null when "Characters" is absent. Names the database does not know are skipped.
        /// For a Traveler, every traveler from TravelerFactory is checked for an element-keyed
        /// array. For other characters, the name-keyed array is used. Builds are kept when their
        /// TypeOfBuild appears in the stored array.
        /// </summary>
        public static CharacterBuildCollection GetCharacterBuilds(this Bundle bundle, GIDatabase database)
        {
            CharacterBuildCollection collection = new CharacterBuildCollection();
            string[] charactersWithBuilds = bundle.GetStringArray("Characters");
            if (charactersWithBuilds == null)
            {
                return null;
            }

            foreach (var characterName in charactersWithBuilds)
            {
                if (database.TryGetCharacter(characterName, out Character character))
                {
                    if (character is Traveler)
                    {
                        foreach (var trav in TravelerFactory.GetTravelers())
                        {
                            var builds = bundle.GetStringArray(trav.Element.ToString());
                            // An element with no stored array was not selected by
                            // PutCharacterBuilds and is skipped.
                            if (builds == null || builds.Length == 0)
                            {
                                continue;
                            }
                            if (trav.TryGetBuilds(out List<CharacterBuild> characterBuilds))
                            {
                                var result = characterBuilds.Where(x => builds.Contains(x.TypeOfBuild)).ToList();
                                collection.AddTravelerBuilds(trav.Element, result);
                            }
                        }
                    }
                    else
                    {
                        var builds = bundle.GetStringArray(characterName);
                        if (builds == null)
                        {
                            continue;
                        }
                        if (character.TryGetBuilds(out List<CharacterBuild> builds2))
                        {
                            var targetBuilds = builds2.Where(x => builds.Contains(x.TypeOfBuild)).ToList();
                            collection.AddCharacterBuilds(character, targetBuilds);

                        }
                    }
                }
            }
            return collection;
        }
        /// <summary>
        /// Nothing in this class reads these extras, so the receiver must use the same keys:
        /// "Feature", "Title", "Text", "Icon" and "Notification Id".
        /// </summary>
        public static Intent PutNotification(this Intent intent, string feature, string title, string text, int smallIcon, int id)
        {
            intent.PutExtra("Feature", feature);
            intent.PutExtra("Title", title);
            intent.PutExtra("Text", text);
            intent.PutExtra("Icon", smallIcon);
            intent.PutExtra("Notification Id", id);
            return intent;
        }
        /// <summary>
        /// Keys and values go into two parallel arrays in enumeration order. kvps is enumerated
        /// twice, so it must produce the same order both times or the pairs will mismatch.
        /// </summary>
        public static Bundle PutKeyValuePairs(this Bundle bundle, IEnumerable<KeyValuePair<string, int>> kvps)
        {
            bundle.PutStringArray("Keys", kvps.Select(x => x.Key).ToArray());
            bundle.PutIntArray("Values", kvps.Select(x => x.Value).ToArray());
            return bundle;
        }
        /// <summary>
        /// Pairs are rebuilt by index. ToList throws when either array is missing, and indexing
        /// throws when there are fewer values than keys. Extra values are ignored.
        /// </summary>
        public static List<KeyValuePair<string, int>> GetKeyValuePairs(this Bundle bundle)
        {
            var keys = bundle.GetStringArray("Keys").ToList();
            var values = bundle.GetIntArray("Values").ToList();
            List<KeyValuePair<string, int>> kvps = new List<KeyValuePair<string, int>>();
            for (int i = 0; i < keys.Count; i++)
            {
                string key = keys[i];
                int val = values[i];
                kvps.Add(KeyValuePair.Create(key, val));
            }
            return kvps;
        }
    }
}
