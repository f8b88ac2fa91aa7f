/*
 * Builds an in-memory catalog of artifact pieces grouped by set and keyed by the TypeOfArtifact
 * enum. The single method creates a new dictionary on every call, adds one list per set in
 * alphabetical key order, fills each list with Artifact objects through object initializers, and
 * returns the result; no state is kept between calls. Thirty-five sets hold five pieces in a fixed
 * slot order of flower, plume, sands, goblet and circlet, while the four Prayers sets hold only a
 * circlet. Each piece pairs display text with an icon constant from the generated
 * Resource.Drawable class.
 */
using System;
using GenshinAssistant.AppDomain.Enums;
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.AppDomain.Models;
namespace GenshinAssistant.AppDatabase.Materials
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly. It has no fields and
    /// no constructor logic, so every instance produces identical data and nothing has to be set up
    /// before GetData is called.
    /// </summary>
    class ArtifactData
    {
        /// <summary>
        /// Returns 39 keys: 35 lists of five pieces and four lists of one, 179 Artifact objects in
        /// all. Every dictionary, list and object is allocated inside this call, so each call
        /// returns an independent copy. A caller that edits or removes pieces in one result leaves
        /// later results untouched, but each call also pays for rebuilding all 179 objects.
        /// </summary>
        public Dictionary<TypeOfArtifact, List<Artifact>> GetData()
        {
            // Created with the default capacity and the default equality comparer for the enum
            // key, so it grows as the Add calls below fill it. Dictionary enumeration order is not
            // a documented guarantee, so a caller that needs sets in a fixed order should sort the
            // keys itself rather than rely on the alphabetical order in which they are added here.
            Dictionary<TypeOfArtifact, List<Artifact>> data = new Dictionary<TypeOfArtifact, List<Artifact>>();
            // Dictionary.Add throws ArgumentException when the key is already present, so each
            // TypeOfArtifact value may appear in only one Add call in this method. A second list
            // for Adventurer, for example, would make every call to GetData throw before it
            // returns anything. A key that is never added makes the indexer throw
            // KeyNotFoundException for that value; TryGetValue reports the absence instead.
            data.Add(TypeOfArtifact.Adventurer, new List<Artifact>()
{
            new Artifact()
            {
                // In every five-piece list the first piece is the Flower of Life, followed by
                // Plume of Death, Sands of Eon, Goblet of Eonothem and Circlet of Logos, so
                // indexes 0 through 4 map to those slots. Only Rarity, Name, Icon, Type and
                // Description are assigned, and any other member of Artifact keeps the default its
                // class gives it. All five Adventurer pieces carry Rarity 3.
                Rarity = 3,
                Name = "Adventurer's Flower",
                Icon = Resource.Drawable.artifact_adventurer_flower,
                Type = "Flower of Life",
                Description = "A resilient flower that survived the harsh environment of an ancient city. It is now proudly worn like a medal.",
            },
             new Artifact()
            {
                Rarity = 3,
                Name = "Adventurer's Tail Feather",
                Icon = Resource.Drawable.artifact_adventurer_plume,
                Type = "Plume of Death",
                Description = "The feather of an exotic bird rarely seen on this continent.",
            },

             new Artifact()
            {
                Rarity = 3,
                Name = "Adventurer's Pocket Watch",
                Icon = Resource.Drawable.artifact_adventurer_sand,
                Type = "Sands of Eon",
                Description = "It's easy to lose track of time when you're adventuring where the sun doesn't shine, whether that's the depths of the abyss or the ruins of a lost city.",
            },
             new Artifact()
            {
                Rarity = 3,
                Name = "Adventurer's Golden Goblet",
                Icon = Resource.Drawable.artifact_adventurer_goblet,
                Type = "Goblet of Eonothem",
                Description = "The spoils of one of an adventurer's many expeditions. Though a little damaged, it is still an excellent find.",
            },
             new Artifact()
            {
                Rarity = 3,
                Name = "Adventurer's Bandana",
                Icon = Resource.Drawable.artifact_adventurer_circlet,
                Type = "Circlet of Logos",
                Description = "A cloth garment worn at the forehead. Though soaked in sweat and covered in dust, it still beams with an adventurer's pride.",
            },

            });

            // Second key in alphabetical order and the first set whose pieces carry rarity 5, so
            // the insertion order follows key names, not rarity. Icon constants follow a pattern
            // of artifact_, then the key in lower snake case, then a slot suffix. Here that runs
            // from artifact_archaic_petra_flower to artifact_archaic_petra_circlet.
            data.Add(TypeOfArtifact.ArchaicPetra, new List<Artifact>()
{
            new Artifact()
            {
                // All five Archaic Petra pieces share Rarity 5. The value is repeated on each
                // object rather than stored once per set, so changing a set's rarity means editing
                // five literals. Missing one would leave a set whose pieces report different
                // rarities.
                Rarity = 5,
                Name = "Flower of Creviced Cliff",
                Icon = Resource.Drawable.artifact_archaic_petra_flower,
                Type = "Flower of Life",
                Description = "A flower born of the minerals and rocks of cliffside cracks. The way its petals blow in the wind makes it seem alive.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Feather of Jagged Peaks",
                Icon = Resource.Drawable.artifact_archaic_petra_plume,
                Type = "Plume of Death",
                Description = "A hard feather from a large seacliff hawk. The basalt tip of the feather sometimes glistens with a cool dew.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Sundial of Enduring Jade",
                Icon = Resource.Drawable.artifact_archaic_petra_sand,
                Type = "Sands of Eon",
                Description = "A sundial carved from a single, large piece of jade. It's lined with a pattern that silently records the passage of time.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Goblet of Chiseled Crag",
                Icon = Resource.Drawable.artifact_archaic_petra_goblet,
                Type = "Goblet of Eonothem",
                Description = "A resplendent yet dignified wine goblet, once filled to the brim in an era long gone.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Mask of Solitude Basalt",
                Icon = Resource.Drawable.artifact_archaic_petra_circlet,
                Type = "Circlet of Logos",
                Description = "A solemn mask exquisitely carved from basalt. Its hollow eyes stare ahead expressionless and cold.",
            },

            });

            // Berserker is the first rarity-4 set, and its icon prefix artifact_berserker_ matches
            // the single-word key directly. As in every five-piece set, the slot suffixes are
            // flower, plume, sand, goblet and circlet, and the sand suffix pairs with the Type
            // text Sands of Eon.
            data.Add(TypeOfArtifact.Berserker, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4 on all five Berserker pieces. The Sands of Eon description below
                // contains an em dash, which is a non-ASCII character, so this file has to stay in
                // an encoding that preserves it or the text shown to users changes.
                Rarity = 4,
                Name = "Berserker's Rose",
                Icon = Resource.Drawable.artifact_berserker_flower,
                Type = "Flower of Life",
                Description = "An exquisite flower that has been dyed red. It represents the qualities of the Berserker.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Berserker's Indigo Feather",
                Icon = Resource.Drawable.artifact_berserker_plume,
                Type = "Plume of Death",
                Description = "An indigo feather from a legendary raven, part of which has been dyed crimson red.",
            },

             new Artifact()
            {
                Rarity = 4,
                Name = "Berserker's Timepiece",
                Icon = Resource.Drawable.artifact_berserker_sand,
                Type = "Sands of Eon",
                Description = "An instrument with an eternal flow that continues mercilessly within, reminding the Berserker of the limited time he has left — both on the battlefield as well as in the world.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Berserker's Bone Goblet",
                Icon = Resource.Drawable.artifact_berserker_goblet,
                Type = "Goblet of Eonothem",
                Description = "A goblet made from the bone of an unknown beast. It was taken as a trophy after some deadly encounter.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Berserker's Battle Mask",
                Icon = Resource.Drawable.artifact_berserker_circlet,
                Type = "Circlet of Logos",
                Description = "A hideous iron mask that has been left half-shattered from vicious battles.",
            },

            });

            // BlizzardStrayer maps to the icon prefix artifact_blizzard_strayer_, with an
            // underscore between the two words of the key. None of the piece names contains the
            // set name, so code cannot find a piece's set by matching strings against Name. The
            // dictionary key is the only link between a piece and its set.
            data.Add(TypeOfArtifact.BlizzardStrayer, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 on every Blizzard Strayer piece. Type is a plain string rather than an
                // enum, so a caller filtering for one slot must compare against the exact text
                // used in every list, such as Flower of Life with that capitalization. A
                // one-letter difference would silently match nothing.
                Rarity = 5,
                Name = "Snowswept Memory",
                Icon = Resource.Drawable.artifact_blizzard_strayer_flower,
                Type = "Flower of Life",
                Description = "A long-extinct flower, covered in beads of frost, that once grew on the glaciers. There was a time when even the proudest and most arrogant warriors bowed before it.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Icebreaker's Resolve",
                Icon = Resource.Drawable.artifact_blizzard_strayer_plume,
                Type = "Plume of Death",
                Description = "A feather that exudes a chilly aura. One can almost feel the turbulent winds that brought it here, wailing over snow-covered plains and between frosty peaks.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Frozen Homeland's Demise",
                Icon = Resource.Drawable.artifact_blizzard_strayer_sand,
                Type = "Sands of Eon",
                Description = "A timepiece from a nation of old that waited for their warriors' return. What flows inside is not sand, but bits of ice that never melt.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Frost-Weaved Dignity",
                Icon = Resource.Drawable.artifact_blizzard_strayer_goblet,
                Type = "Goblet of Eonothem",
                Description = "A cup carved out of ice that is as chilly and biting as winter. Its former master would drink an unfreezable liquor from it.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Broken Rime's Echo",
                Icon = Resource.Drawable.artifact_blizzard_strayer_circlet,
                Type = "Circlet of Logos",
                Description = "The crown of an ancient hero who dreamt of conquering the cold. It is proof of its former master's bravery in facing the bone-chilling cold of winter.",
            },

            });

            // BloodstainedChivalry maps to artifact_bloodstained_chivalry_. Every piece name in
            // this set begins with Bloodstained, but that is display text only, and nothing in the
            // code ties Name to the key.
            data.Add(TypeOfArtifact.BloodstainedChivalry, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 for the whole set. Descriptions are ordinary C# string literals on a
                // single line, with apostrophes and periods written directly. Only a double quote
                // or a backslash inside one of them would need escaping.
                Rarity = 5,
                Name = "Bloodstained Flower of Iron",
                Icon = Resource.Drawable.artifact_bloodstained_chivalry_flower,
                Type = "Flower of Life",
                Description = "A dried flower stained black with blood and now as hard as steel. Probably some sort of a memento for its former master.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Bloodstained Black Plume",
                Icon = Resource.Drawable.artifact_bloodstained_chivalry_plume,
                Type = "Plume of Death",
                Description = "A raven feather pinned to a knight's cape. Countless bloodstains have dyed it pitch black.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Bloodstained Final Hour",
                Icon = Resource.Drawable.artifact_bloodstained_chivalry_sand,
                Type = "Sands of Eon",
                Description = "A timepiece once used by a knight. The liquid inside has dried up, rendering it useless.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Bloodstained Chevalier's Goblet",
                Icon = Resource.Drawable.artifact_bloodstained_chivalry_goblet,
                Type = "Goblet of Eonothem",
                Description = "The dark metallic vessel owned by the Bloodstained Knight. Its exterior has been stained as black as the night by smoke and coagulated blood.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Bloodstained Iron Mask",
                Icon = Resource.Drawable.artifact_bloodstained_chivalry_circlet,
                Type = "Circlet of Logos",
                Description = "The iron mask the knight used to conceal their identity. Many have speculated about the face behind the mask.",
            },

            });

            // BraveHeart keeps its icons under artifact_brave_heart_. Its pieces follow the shared
            // slot order, so a caller can take the circlet as element 4 without scanning Type.
            // That shortcut holds only for the five-piece lists.
            data.Add(TypeOfArtifact.BraveHeart, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4 on each piece. Neighbouring sets switch between tiers, with
                // BloodstainedChivalry at 5, BraveHeart at 4 and CrimsonWitchOfFlames at 5,
                // because the sets are added in key order and not grouped by rarity.
                Rarity = 4,
                Name = "Medal of the Brave",
                Icon = Resource.Drawable.artifact_brave_heart_flower,
                Type = "Flower of Life",
                Description = "A simple flower brooch that is a keepsake from someone's first adventure.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Prospect of the Brave",
                Icon = Resource.Drawable.artifact_brave_heart_plume,
                Type = "Plume of Death",
                Description = "A shimmering feather from a songbird that brings a nudge of courage to its wearer.",
            },

             new Artifact()
            {
                Rarity = 4,
                Name = "Fortitude of the Brave",
                Icon = Resource.Drawable.artifact_brave_heart_sand,
                Type = "Sands of Eon",
                Description = "A dated miniature hourglass that serves no practical purpose. It seems as elusive as time itself.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Outset of the Brave",
                Icon = Resource.Drawable.artifact_brave_heart_goblet,
                Type = "Goblet of Eonothem",
                Description = "A crude wooden vessel filled only with memories.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Crown of the Brave",
                Icon = Resource.Drawable.artifact_brave_heart_circlet,
                Type = "Circlet of Logos",
                Description = "A rough-and-ready laurel wreath that seems as precious as a king's golden crown.",
            },

            });

            // CrimsonWitchOfFlames is one of the keys whose icon prefix is shorter than the key:
            // the resources are named artifact_crimson_witch_ followed by the slot, with no
            // of_flames. A new icon for this set must follow the shortened prefix, not a
            // mechanical snake-case conversion of the key.
            data.Add(TypeOfArtifact.CrimsonWitchOfFlames, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 on all five pieces. Several descriptions in this list open with the
                // same clause, and each string stores that text in full rather than sharing it, so
                // editing the phrase means editing each string.
                Rarity = 5,
                Name = "Witch's Flower of Blaze",
                Icon = Resource.Drawable.artifact_crimson_witch_flower,
                Type = "Flower of Life",
                Description = "A flower touched by the witch who once dreamt of burning away all the demons in the world. The anonymous flames affectionately caress the hands of those who touch it.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Witch's Ever-Burning Plume",
                Icon = Resource.Drawable.artifact_crimson_witch_plume,
                Type = "Plume of Death",
                Description = "A bird feather touched by the witch who once dreamt of burning away all the demons in the world. Its eternal flame burns hot.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Witch's End Time",
                Icon = Resource.Drawable.artifact_crimson_witch_sand,
                Type = "Sands of Eon",
                Description = "A timepiece worn by the witch who dreamt of burning away all the demons in the world. The years the witch dedicated to the flames flow within.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Witch's Heart Flames",
                Icon = Resource.Drawable.artifact_crimson_witch_goblet,
                Type = "Goblet of Eonothem",
                Description = "A flame-spitting urn left behind by the Crimson Witch of Flames, who once dreamt of burning away all the demons in the world. The fire in the urn burns eternally, as did its former master.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Witch's Scorching Hat",
                Icon = Resource.Drawable.artifact_crimson_witch_circlet,
                Type = "Circlet of Logos",
                Description = "A hat once worn by the witch who dreamt of burning away all the demons in the world. The large brim blocked her sight.",
            },

            });

            // DefendersWill maps to artifact_defenders_will_. The key has no apostrophe, and
            // neither has the resource name. The displayed piece names use the word Guardian's
            // instead of the set name, so again only the key groups them.
            data.Add(TypeOfArtifact.DefendersWill, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4 for the five pieces. Each Artifact in the method is its own instance
                // even where Rarity and Type values repeat across sets, so changing one piece's
                // property after GetData returns never changes another piece.
                Rarity = 4,
                Name = "Guardian's Flower",
                Icon = Resource.Drawable.artifact_defenders_will_flower,
                Type = "Flower of Life",
                Description = "An iris that was cherished by the Guardian. Unfortunately, the chance never came for it to be given to whom the Guardian loved.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Guardian's Sigil",
                Icon = Resource.Drawable.artifact_defenders_will_plume,
                Type = "Plume of Death",
                Description = "A feather-shaped brooch that symbolizes someone's yearning to defend others like a shield.",
            },

             new Artifact()
            {
                Rarity = 4,
                Name = "Guardian's Clock",
                Icon = Resource.Drawable.artifact_defenders_will_sand,
                Type = "Sands of Eon",
                Description = "A small timekeeping gadget. On moonless nights, it was the only way its former owner could know the time.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Guardian's Vessel",
                Icon = Resource.Drawable.artifact_defenders_will_goblet,
                Type = "Goblet of Eonothem",
                Description = "A metal vessel that can be filled with a drink to dispel the loneliness of the long watch.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Guardian's Band",
                Icon = Resource.Drawable.artifact_defenders_will_circlet,
                Type = "Circlet of Logos",
                Description = "A fabric band dyed indigo by the darkness of night. Can also double as a bandage in the event of an emergency.",
            },

            });

            // EchoesOfAnOffering maps to artifact_echoes_of_an_offering_. Every word of the key is
            // carried into the prefix, including the short words of and an, unlike the shortened
            // prefixes used for a few other sets.
            data.Add(TypeOfArtifact.EchoesOfAnOffering, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 across the list. Names such as Jade Leaf and Flowing Rings do not
                // reveal their slot, so the Type string and the position in the list are the only
                // places the code records which slot a piece fills.
                Rarity = 5,
                Name = "Soulscent Bloom",
                Icon = Resource.Drawable.artifact_echoes_of_an_offering_flower,
                Type = "Flower of Life",
                Description = "A jade carved into the shape of a flower. A phantom scent, here one instant and gone the next, swirls around it.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Jade Leaf",
                Icon = Resource.Drawable.artifact_echoes_of_an_offering_plume,
                Type = "Plume of Death",
                Description = "A jade ornament shaped like a leaf. It seems to have once had deep meaning between specific friends.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Symbol of Felicitation",
                Icon = Resource.Drawable.artifact_echoes_of_an_offering_sand,
                Type = "Sands of Eon",
                Description = "A circular jade ornament. Legend has it that it was once used somewhere as a symbol for rituals to begin.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Chalice of the Font",
                Icon = Resource.Drawable.artifact_echoes_of_an_offering_goblet,
                Type = "Goblet of Eonothem",
                Description = "This teacup forever overflows with fresh water. Perhaps it was a gift from an adeptus, one of their relics, or just something they left behind.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Flowing Rings",
                Icon = Resource.Drawable.artifact_echoes_of_an_offering_circlet,
                Type = "Circlet of Logos",
                Description = "A pair of earrings made from a single piece of jade. It has a most gentle texture.",
            },

            });

            // EmblemOfSeveredFate maps to artifact_emblem_of_severed_fate_. The Type strings keep
            // the shared five-slot vocabulary even where a name points elsewhere: Storm Cage is
            // recorded as Sands of Eon, and its icon uses the sand suffix.
            data.Add(TypeOfArtifact.EmblemOfSeveredFate, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 for the set. Apart from Name, Description is the only free text on a
                // piece, so any search or display of lore in the app reads it from the strings
                // assigned in this method.
                Rarity = 5,
                Name = "Magnificent Tsuba",
                Icon = Resource.Drawable.artifact_emblem_of_severed_fate_flower,
                Type = "Flower of Life",
                Description = "Legends has it that this ornate hand guard was once fitted upon a sword gifted to the oni who betrayed the Shogun.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Sundered Feather",
                Icon = Resource.Drawable.artifact_emblem_of_severed_fate_plume,
                Type = "Plume of Death",
                Description = "This was once the black feather of a certain tengu warrior, and was the treasured souvenir of an ancient swordsman.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Storm Cage",
                Icon = Resource.Drawable.artifact_emblem_of_severed_fate_sand,
                Type = "Sands of Eon",
                Description = "An exquisite seal cage patterned with pansies painted upon a black backdrop, decorated with shining inlaid seashells and intricate gold-work.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Scarlet Vessel",
                Icon = Resource.Drawable.artifact_emblem_of_severed_fate_goblet,
                Type = "Goblet of Eonothem",
                Description = "An intricately-designed wine vessel that a world-famous martial artist once drank from.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Ornate Kabuto",
                Icon = Resource.Drawable.artifact_emblem_of_severed_fate_circlet,
                Type = "Circlet of Logos",
                Description = "A sturdy and hard helmet worn as armor by a noble samurai.",
            },

            });

            // Gambler is a single-word key, and its prefix is simply artifact_gambler_. It is the
            // eleventh key added, so the dictionary holds 11 entries once this call finishes.
            data.Add(TypeOfArtifact.Gambler, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4 on each Gambler piece. Counting sets by their shared rarity over the
                // whole method gives 3 sets at rarity 3, 14 at rarity 4 and 22 at rarity 5, which
                // together make the 39 keys.
                Rarity = 4,
                Name = "Gambler's Brooch",
                Icon = Resource.Drawable.artifact_gambler_flower,
                Type = "Flower of Life",
                Description = "A big, luxurious flower that can hide a loaded dice.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Gambler's Feather Accessory",
                Icon = Resource.Drawable.artifact_gambler_plume,
                Type = "Plume of Death",
                Description = "The tail feather of a large bird. Perfect for discretely concealing a trump card.",
            },

             new Artifact()
            {
                Rarity = 4,
                Name = "Gambler's Pocket Watch",
                Icon = Resource.Drawable.artifact_gambler_sand,
                Type = "Sands of Eon",
                Description = "A shattered pocket watch that once took a lethal hit for its owner.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Gambler's Dice Cup",
                Icon = Resource.Drawable.artifact_gambler_goblet,
                Type = "Goblet of Eonothem",
                Description = "This vessel was specially made for a single purpose. It has absolutely no secret compartments built into it.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Gambler's Earrings",
                Icon = Resource.Drawable.artifact_gambler_circlet,
                Type = "Circlet of Logos",
                Description = "A pair of blue earrings that, when worn, calm the mind and encourage a rational assessment of risks.",
            },

            });

            // GladiatorsFinale uses the shortened prefix artifact_gladiator_, dropping both the
            // trailing s and Finale. Like the Crimson Witch and Shimenawa sets, its resource names
            // cannot be generated from the key by a fixed rule.
            data.Add(TypeOfArtifact.GladiatorsFinale, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 for all five pieces. Their names all begin with Gladiator's, but as
                // elsewhere that shared stem is a matter of content, and the code groups the
                // pieces only through the dictionary key.
                Rarity = 5,
                Name = "Gladiator's Nostalgia",
                Icon = Resource.Drawable.artifact_gladiator_flower,
                Type = "Flower of Life",
                Description = "No one knows why the legendary gladiator wore this flower on his chest. It was the brutal warrior's only weakness.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Gladiator's Destiny",
                Icon = Resource.Drawable.artifact_gladiator_plume,
                Type = "Plume of Death",
                Description = "A feather of dreams that soars free like an eagle. At the end of the gladiator's legendary life, this parting gift was left upon his chest by a bird that knew true freedom.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Gladiator's Longing",
                Icon = Resource.Drawable.artifact_gladiator_sand,
                Type = "Sands of Eon",
                Description = "A timepiece that recorded the gladiator's days in the bloodstained Colosseum. To him, it counted down the days on his long road to freedom.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Gladiator's Intoxication",
                Icon = Resource.Drawable.artifact_gladiator_goblet,
                Type = "Goblet of Eonothem",
                Description = "The golden cup a champion gladiator drank from in ancient times. It brimmed with his glory for years until the fateful day of his fall.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Gladiator's Triumphus",
                Icon = Resource.Drawable.artifact_gladiator_circlet,
                Type = "Circlet of Logos",
                Description = "The helmet of a legendary gladiator from ancient times, who would proudly stretch out his bloodied arms to welcome the thunderous applause of his audience.",
            },

            });

            // HeartOfDepth maps to artifact_heart_of_depth_, every word of the key converted to
            // lower case and joined with underscores.
            data.Add(TypeOfArtifact.HeartOfDepth, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5. This set's flower is named Gilded Corsage, so finding a set's flower
                // by searching Name for the word Flower would miss it. Use the Type text Flower of
                // Life or index 0 of a five-piece list.
                Rarity = 5,
                Name = "Gilded Corsage",
                Icon = Resource.Drawable.artifact_heart_of_depth_flower,
                Type = "Flower of Life",
                Description = "A mantle brooch that has lost its luster. The gold plating that once adorned it was ground away by the wind and the waves long ago.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Gust of Nostalgia",
                Icon = Resource.Drawable.artifact_heart_of_depth_plume,
                Type = "Plume of Death",
                Description = "A feather carried over by whimpering sea winds and crimson waves. The passage of time has changed its shape and color.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Copper Compass",
                Icon = Resource.Drawable.artifact_heart_of_depth_sand,
                Type = "Sands of Eon",
                Description = "An ancient bronze compass. Its needle points towards some ever-distant shore, to a non-existent harbor.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Goblet of Thundering Deep",
                Icon = Resource.Drawable.artifact_heart_of_depth_goblet,
                Type = "Goblet of Eonothem",
                Description = "A faded wine cup that was unintentionally dredged up from the sea. Its dull exterior tells of the days it has spent beneath the waves.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Wine-Stained Tricorne",
                Icon = Resource.Drawable.artifact_heart_of_depth_circlet,
                Type = "Circlet of Logos",
                Description = "An ancient, wine-stained sea hat that still reeks of alcohol even now.",
            },

            });

            // HuskOfOpulentDreams maps to artifact_husk_of_opulent_dreams_, the full key converted
            // to snake case without any shortening.
            data.Add(TypeOfArtifact.HuskOfOpulentDreams, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 on each piece. Every value comes from a literal or a resource constant,
                // and nothing here reads files, settings or the network, so GetData returns the
                // same content on every run.
                Rarity = 5,
                Name = "Bloom Times",
                Icon = Resource.Drawable.artifact_husk_of_opulent_dreams_flower,
                Type = "Flower of Life",
                Description = "A small golden ornament with six petals that shall never wilt. It symbolizes the transience of mortal glories.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Plume of Luxury",
                Icon = Resource.Drawable.artifact_husk_of_opulent_dreams_plume,
                Type = "Plume of Death",
                Description = "A feather-shaped token that was brought forth from a secluded hall. The compassion of its creator led to it being left within that mansion along with a certain slumbering form.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Song of Life",
                Icon = Resource.Drawable.artifact_husk_of_opulent_dreams_sand,
                Type = "Sands of Eon",
                Description = "As far as Inazuma is concerned, this is some small object from overseas. The heart of this mechanism has been removed, and its hands no longer turn.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Calabash of Awakening",
                Icon = Resource.Drawable.artifact_husk_of_opulent_dreams_goblet,
                Type = "Goblet of Eonothem",
                Description = "A gourd that has been adorned with powdered gold and black paint. Its original color can no longer be discerned, but its main use seems to be as a performance prop.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Skeletal Hat",
                Icon = Resource.Drawable.artifact_husk_of_opulent_dreams_circlet,
                Type = "Circlet of Logos",
                Description = "A hat that once shielded a wanderer from sun and rain. It eventually became a convenient tool with which faces might be hidden and expressions obscured.",
            },

            });

            // Instructor maps to artifact_instructor_. It is the fifteenth key added, and since
            // nothing is removed along the way, the dictionary's Count reaches 15 with this call.
            data.Add(TypeOfArtifact.Instructor, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4 for the five Instructor pieces. Rarity is assigned as a bare integer
                // literal, so comparisons elsewhere are plain numeric ones: a filter for rarity at
                // least 4 takes this set and excludes the rarity-3 sets.
                Rarity = 4,
                Name = "Instructor's Brooch",
                Icon = Resource.Drawable.artifact_instructor_flower,
                Type = "Flower of Life",
                Description = "Whenever the instructor wore this brooch, it meant there would be no training sessions that day.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Instructor's Feather Accessory",
                Icon = Resource.Drawable.artifact_instructor_plume,
                Type = "Plume of Death",
                Description = "Any instructor who has mastered the art of de-escalation knows to keep this accessory firmly in their grasp at all times.",
            },

             new Artifact()
            {
                Rarity = 4,
                Name = "Instructor's Pocket Watch",
                Icon = Resource.Drawable.artifact_instructor_sand,
                Type = "Sands of Eon",
                Description = "A stopwatch used not for general timekeeping but to measure the duration of a training session.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Instructor's Tea Cup",
                Icon = Resource.Drawable.artifact_instructor_goblet,
                Type = "Goblet of Eonothem",
                Description = "It may seem like an ordinary tea cup to most. But to students, it is the symbol of the instructor's authority.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Instructor's Cap",
                Icon = Resource.Drawable.artifact_instructor_circlet,
                Type = "Circlet of Logos",
                Description = "A standard-issue honorary instructor's cap, only granted to those who turn down a promotion.",
            },

            });

            // Lavawalker is one word in both the key and the resource names, which gives
            // artifact_lavawalker_ followed by the slot suffix.
            data.Add(TypeOfArtifact.Lavawalker, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 on all five pieces. Each object initializer ends with a comma after
                // Description, which C# allows, so another property can be appended to any piece
                // without touching the line before it.
                Rarity = 5,
                Name = "Lavawalker's Resolution",
                Icon = Resource.Drawable.artifact_lavawalker_flower,
                Type = "Flower of Life",
                Description = "A flower that blooms amidst burning flames. It is said that long ago, a sage once wore it as he walked into a sea of fire.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Lavawalker's Salvation",
                Icon = Resource.Drawable.artifact_lavawalker_plume,
                Type = "Plume of Death",
                Description = "The feather of a proud phoenix. You can almost hear the sound of its wings flapping in the scorching flames.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Lavawalker's Torment",
                Icon = Resource.Drawable.artifact_lavawalker_sand,
                Type = "Sands of Eon",
                Description = "Burning sand flows within this hourglass. Despite the intense heat, the sand leave no mark upon the vessel that houses it.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Lavawalker's Epiphany",
                Icon = Resource.Drawable.artifact_lavawalker_goblet,
                Type = "Goblet of Eonothem",
                Description = "A legendary goblet that can withstand extremely high temperatures. It still retains a degree of warmth even though it is now empty.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Lavawalker's Wisdom",
                Icon = Resource.Drawable.artifact_lavawalker_circlet,
                Type = "Circlet of Logos",
                Description = "The circlet of a sage who traversed a sea of fire. It once shone brightly from their ancient silhouette as they stood strong amidst the flames.",
            },

            });

            // LuckyDog maps to artifact_lucky_dog_. It is the second of the three rarity-3 sets,
            // after Adventurer and before TravelingDoctor.
            data.Add(TypeOfArtifact.LuckyDog, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 3 on every Lucky Dog piece. Checked across all lists, 3 is the lowest
                // value used and 5 the highest, so rarity here always falls in the range 3 to 5.
                Rarity = 3,
                Name = "Lucky Dog's Clover",
                Icon = Resource.Drawable.artifact_lucky_dog_flower,
                Type = "Flower of Life",
                Description = "A four-leaf clover that grows in the wild. It was picked because it is said to bring good luck.",
            },
             new Artifact()
            {
                Rarity = 3,
                Name = "Lucky Dog's Eagle Feather",
                Icon = Resource.Drawable.artifact_lucky_dog_plume,
                Type = "Plume of Death",
                Description = "A monster once cornered an adventurer, but was then picked off by a hunting eagle... That eagle dropped this feather, which now carries some of the adventurer's good luck.",
            },

             new Artifact()
            {
                Rarity = 3,
                Name = "Lucky Dog's Hourglass",
                Icon = Resource.Drawable.artifact_lucky_dog_sand,
                Type = "Sands of Eon",
                Description = "A broken hourglass from which all the sand has escaped. But it's fine, because the passage of time means nothing to someone without a single worry in the whole world.",
            },
             new Artifact()
            {
                Rarity = 3,
                Name = "Lucky Dog's Goblet",
                Icon = Resource.Drawable.artifact_lucky_dog_goblet,
                Type = "Goblet of Eonothem",
                Description = "An exquisite metallic vessel that was once used to knock out a thief.",
            },
             new Artifact()
            {
                Rarity = 3,
                Name = "Lucky Dog's Silver Circlet",
                Icon = Resource.Drawable.artifact_lucky_dog_circlet,
                Type = "Circlet of Logos",
                Description = "Its former owner once fell into a cave and found the treasure trove of an exiled royal. This is a souvenir from that incident.",
            },

            });

            // MaidenBeloved maps to artifact_maiden_beloved_. The piece names contain apostrophes
            // and a hyphenated word, all stored exactly as written.
            data.Add(TypeOfArtifact.MaidenBeloved, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 on each piece. A filter for rarity equal to 5 over every list returns
                // these five among 110 pieces in total: 22 five-piece sets at that tier.
                Rarity = 5,
                Name = "Maiden's Distant Love",
                Icon = Resource.Drawable.artifact_maiden_beloved_flower,
                Type = "Flower of Life",
                Description = "A fragrant flower that will bloom for all eternity and never wither.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Maiden's Heart-stricken Infatuation",
                Icon = Resource.Drawable.artifact_maiden_beloved_plume,
                Type = "Plume of Death",
                Description = "A feathered accessory that carries the longing for a certain someone, like a migratory bird on the wind.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Maiden's Passing Youth",
                Icon = Resource.Drawable.artifact_maiden_beloved_sand,
                Type = "Sands of Eon",
                Description = "The hands of time will never come to an end, but the same cannot be said for those cherished years of the young maiden's life when she was doted upon.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Maiden's Fleeting Leisure",
                Icon = Resource.Drawable.artifact_maiden_beloved_goblet,
                Type = "Goblet of Eonothem",
                Description = "A vessel made with sweet black tea in mind rather than bitter liquor.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Maiden's Fading Beauty",
                Icon = Resource.Drawable.artifact_maiden_beloved_circlet,
                Type = "Circlet of Logos",
                Description = "A meticulously well-maintained woman's hat that keeps wrinkles safely out of sight.",
            },

            });

            // MartialArtist maps to artifact_martial_artist_. It is the nineteenth key added and
            // the ninth set at rarity 4, still in alphabetical order.
            data.Add(TypeOfArtifact.MartialArtist, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4 across the list. The circlet's description embeds a colon and a
                // comma-separated list inside the literal, which needs no escaping in a C# string.
                Rarity = 4,
                Name = "Martial Artist's Red Flower",
                Icon = Resource.Drawable.artifact_martial_artist_flower,
                Type = "Flower of Life",
                Description = "This particular kind of red flower was the only thing that could alleviate the Martial Artist's pain.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Martial Artist's Feather Accessory",
                Icon = Resource.Drawable.artifact_martial_artist_plume,
                Type = "Plume of Death",
                Description = "A common bird feather. Experts use it to practice strength control, while rookies use it to make fans.",
            },

             new Artifact()
            {
                Rarity = 4,
                Name = "Martial Artist's Water Hourglass",
                Icon = Resource.Drawable.artifact_martial_artist_sand,
                Type = "Sands of Eon",
                Description = "A tool to keep track of time in endurance training. It is more accurate and reliable than a regular hourglass.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Martial Artist's Wine Cup",
                Icon = Resource.Drawable.artifact_martial_artist_goblet,
                Type = "Goblet of Eonothem",
                Description = "A rather exquisite wine cup used in pre-combat rituals.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Martial Artist's Bandana",
                Icon = Resource.Drawable.artifact_martial_artist_circlet,
                Type = "Circlet of Logos",
                Description = "The first lesson as an apprentice: Vigor, Strength, Will. These words are written on the bandana so you'll never forget them.",
            },
            });

            // NoblesseOblige maps to artifact_noblesse_oblige_, two words converted to snake case.
            data.Add(TypeOfArtifact.NoblesseOblige, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 for all five pieces. Their names share the word Royal rather than the
                // set name, so a name search for the set finds none of them.
                Rarity = 5,
                Name = "Royal Flora",
                Icon = Resource.Drawable.artifact_noblesse_oblige_flower,
                Type = "Flower of Life",
                Description = "A satin flower with a glossy finish, fit for an elegant gathering. It still looks as distinguished as it did on the day it was cast aside.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Royal Plume",
                Icon = Resource.Drawable.artifact_noblesse_oblige_plume,
                Type = "Plume of Death",
                Description = "A feathered hat accessory worn by the old aristocrats of Mondstadt on hunts. It still stands proudly as if no time has passed.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Royal Pocket Watch",
                Icon = Resource.Drawable.artifact_noblesse_oblige_sand,
                Type = "Sands of Eon",
                Description = "A pocket watch that once belonged to the old aristocrats of Mondstadt. Passed down from generation to generation, it has witnessed many years of history.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Royal Silver Urn",
                Icon = Resource.Drawable.artifact_noblesse_oblige_goblet,
                Type = "Goblet of Eonothem",
                Description = "An ornamental urn that once belonged to the old aristocrats of Mondstadt. Mournful winds seem to echo within its empty interior.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Royal Masque",
                Icon = Resource.Drawable.artifact_noblesse_oblige_circlet,
                Type = "Circlet of Logos",
                Description = "A masquerade mask worn by the old aristocrats of Mondstadt. Its hollow eyes are fixated on the golden days of the past.",
            },

            });

            // OceanHuedClam maps to artifact_ocean_hued_clam_. Each capital letter in the key
            // starts a new underscore-separated word in the resource name.
            data.Add(TypeOfArtifact.OceanHuedClam, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 on each piece. Here too the names do not reveal their slots, such as
                // Pearl Cage for the goblet and Cowry of Parting for the sands, so slot logic has
                // to read Type.
                Rarity = 5,
                Name = "Sea-Dyed Blossom",
                Icon = Resource.Drawable.artifact_ocean_hued_clam_flower,
                Type = "Flower of Life",
                Description = "A soft flower that has taken on the many shades of the capricious ocean. It shines with wondrous colors under the moon's silver light.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Deep Palace's Plume",
                Icon = Resource.Drawable.artifact_ocean_hued_clam_plume,
                Type = "Plume of Death",
                Description = "A down feather with the same hue as coral, said to come from a shrine maiden's ceremonial garment.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Cowry of Parting",
                Icon = Resource.Drawable.artifact_ocean_hued_clam_sand,
                Type = "Sands of Eon",
                Description = "A clean, flawless shell that comes from the bottomless ocean.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Pearl Cage",
                Icon = Resource.Drawable.artifact_ocean_hued_clam_goblet,
                Type = "Goblet of Eonothem",
                Description = "The shining pearls that the shrine maidens of Watatsumi Island offer up shine eternally and never dim.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Crown of Watatsumi",
                Icon = Resource.Drawable.artifact_ocean_hued_clam_circlet,
                Type = "Circlet of Logos",
                Description = "An ancient, intricate crown that was once used by a forgotten clergy member. Today, this relic has been enshrined with great ceremony by the people of Watatsumi.",
            },

            });

            // PaleFlame maps to artifact_pale_flame_. It sits between OceanHuedClam and the
            // Prayers keys in the alphabetical sequence.
            data.Add(TypeOfArtifact.PaleFlame, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 for all five pieces, each with a Type from the same five-string set
                // that every other list uses.
                Rarity = 5,
                Name = "Stainless Bloom",
                Icon = Resource.Drawable.artifact_pale_flame_flower,
                Type = "Flower of Life",
                Description = "A hard, blue artificial flower. Its petals shall never wither, nor shall its colors fade.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Wise Doctor's Pinion",
                Icon = Resource.Drawable.artifact_pale_flame_plume,
                Type = "Plume of Death",
                Description = "An ominous pinion with edges of unsurpassed keenness. Perhaps it represents an unnaturally uninhibited nature.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Moment of Cessation",
                Icon = Resource.Drawable.artifact_pale_flame_sand,
                Type = "Sands of Eon",
                Description = "A pocket watch with a cover that cannot be opened. Yet it ticks and tocks away, following the inexorable flow of time.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Surpassing Cup",
                Icon = Resource.Drawable.artifact_pale_flame_goblet,
                Type = "Goblet of Eonothem",
                Description = "An intricately-made cup. Its appearance betrays nothing of its age to an observer.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Mocking Mask",
                Icon = Resource.Drawable.artifact_pale_flame_circlet,
                Type = "Circlet of Logos",
                Description = "A mask that covers the face, hiding one's expression from others.",
            },

            });

            // PrayersForDestiny holds a list with exactly one Artifact, its circlet. Code that
            // assumes five pieces per set, such as reading element 1 for the plume, throws
            // ArgumentOutOfRangeException here. Count is 1, and only index 0 is valid.
            data.Add(TypeOfArtifact.PrayersForDestiny, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4. The single piece's Type is Circlet of Logos and its icon ends in
                // _circlet, the same as the circlet entries of the five-piece sets, so a lookup by
                // Type still finds it even though its position is 0 and not 4.
                Rarity = 4,
                Name = "Tiara of Torrents",
                Icon = Resource.Drawable.artifact_prayers_for_destiny_circlet,
                Type = "Circlet of Logos",
                Description = "A tiara worn by those tasked with offering sacrifices in ancient times. Because it was submerged in water year in and year out, it possesses remarkable resistance.",
            },

            });

            // Second one-piece list. A caller that expects a flower under every key, for example
            // by taking the first element whose Type is Flower of Life, finds no match here and
            // has to handle that empty result.
            data.Add(TypeOfArtifact.PrayersForIllumination, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4 on the lone circlet. Its description shares its opening sentence with
                // the other three Prayers circlets; the four differ in name, icon and the middle
                // clause of the text.
                Rarity = 4,
                Name = "Tiara of Flame",
                Icon = Resource.Drawable.artifact_prayers_for_illumination_circlet,
                Type = "Circlet of Logos",
                Description = "A tiara worn by those tasked with offering sacrifices in ancient times. After being subjected to the dancing sacrificial flames year in and year out, it possesses remarkable resistance.",
            },

            });

            // Third one-piece list, with the icon artifact_prayers_for_wisdom_circlet. The key and
            // the resource name again match word for word in snake case.
            data.Add(TypeOfArtifact.PrayersForWisdom, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4, the same tier as the other Prayers circlets. These four single pieces
                // are included in the 54 pieces at rarity 4.
                Rarity = 4,
                Name = "Tiara of Thunder",
                Icon = Resource.Drawable.artifact_prayers_for_wisdom_circlet,
                Type = "Circlet of Logos",
                Description = "A tiara worn by those tasked with offering sacrifices in ancient times. Because it harkened the call of thunder year in and year out, it possesses remarkable resistance.",
            },

            });

            // Last of the four one-piece lists and the only Prayers key with To in place of For,
            // carried into the prefix as artifact_prayers_to_springtime_. Together the four
            // Prayers sets add 4 of the 179 pieces.
            data.Add(TypeOfArtifact.PrayersToSpringtime, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4. After this entry every remaining set goes back to five pieces in the
                // shared slot order.
                Rarity = 4,
                Name = "Tiara of Frost",
                Icon = Resource.Drawable.artifact_prayers_to_springtime_circlet,
                Type = "Circlet of Logos",
                Description = "A tiara worn by those tasked with offering sacrifices in ancient times. Because it once weathered years of icy cold, it possesses remarkable resistance.",
            },

            });

            // ResolutionOfSojourner maps to artifact_resolution_of_sojourner_. It returns to the
            // five-piece layout, so index 4 is once more the circlet.
            data.Add(TypeOfArtifact.ResolutionOfSojourner, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4 on all five pieces. The sands piece is a sundial whose Type is still
                // Sands of Eon, showing that Type records the slot and not what the object is.
                Rarity = 4,
                Name = "Heart of Comradeship",
                Icon = Resource.Drawable.artifact_resolution_of_sojourner_flower,
                Type = "Flower of Life",
                Description = "A small cerulean flower with somebody's ribbon pinned to the stem.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Feather of Homecoming",
                Icon = Resource.Drawable.artifact_resolution_of_sojourner_plume,
                Type = "Plume of Death",
                Description = "A blue arrow fletching imbued with the sentiment of travelers that had once faded into the horizon.",
            },

             new Artifact()
            {
                Rarity = 4,
                Name = "Sundial of the Sojourner",
                Icon = Resource.Drawable.artifact_resolution_of_sojourner_sand,
                Type = "Sands of Eon",
                Description = "A sundial that has survived the ages, always silently recording the cycles of the sun and moon as they pass through the sky.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Goblet of the Sojourner",
                Icon = Resource.Drawable.artifact_resolution_of_sojourner_goblet,
                Type = "Goblet of Eonothem",
                Description = "A plain porcelain goblet that was once brimming with joyous brews.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Crown of Parting",
                Icon = Resource.Drawable.artifact_resolution_of_sojourner_circlet,
                Type = "Circlet of Logos",
                Description = "A reed coronet that emanates the spring breeze.",
            },

            });

            // RetracingBolide maps to artifact_retracing_bolide_. The piece names share the words
            // Summer Night's instead of the set name.
            data.Add(TypeOfArtifact.RetracingBolide, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 for the set. The goblet entry is a water balloon by name but is stored
                // with Type Goblet of Eonothem and the goblet icon suffix, in keeping with the
                // fixed slot vocabulary.
                Rarity = 5,
                Name = "Summer Night's Bloom",
                Icon = Resource.Drawable.artifact_retracing_bolide_flower,
                Type = "Flower of Life",
                Description = "A man-made flower in eternal bloom. Who knows if there truly is life in there?",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Summer Night's Finale",
                Icon = Resource.Drawable.artifact_retracing_bolide_plume,
                Type = "Plume of Death",
                Description = "A well-crafted wooden dart. It will only stop once it has reached its destination.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Summer Night's Moment",
                Icon = Resource.Drawable.artifact_retracing_bolide_sand,
                Type = "Sands of Eon",
                Description = "A pocketwatch that has stopped at a certain point in time.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Summer Night's Waterballoon",
                Icon = Resource.Drawable.artifact_retracing_bolide_goblet,
                Type = "Goblet of Eonothem",
                Description = "Water balloons can be seen everywhere during the summer festival, but none are as finely-wrought as this one.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Summer Night's Mask",
                Icon = Resource.Drawable.artifact_retracing_bolide_circlet,
                Type = "Circlet of Logos",
                Description = "A popular mask cast in the image of a deity, as described in the legends.",
            },

            });

            // Scholar is a single-word key with the prefix artifact_scholar_. It comes before
            // ShimenawasReminiscence because the second letter c sorts before h.
            data.Add(TypeOfArtifact.Scholar, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4 on each Scholar piece. The names all begin with Scholar's, but as with
                // other sets, that is display text and not a link to the key.
                Rarity = 4,
                Name = "Scholar's Bookmark",
                Icon = Resource.Drawable.artifact_scholar_flower,
                Type = "Flower of Life",
                Description = "A dried flower used as a bookmark, it had absorbed the scent from the pages.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Scholar's Quill Pen",
                Icon = Resource.Drawable.artifact_scholar_plume,
                Type = "Plume of Death",
                Description = "A bird's feather that serves as a quill pen, the tip has long been stained black.",
            },

             new Artifact()
            {
                Rarity = 4,
                Name = "Scholar's Clock",
                Icon = Resource.Drawable.artifact_scholar_sand,
                Type = "Sands of Eon",
                Description = "A small desktop clock, whose former owner was a scholar sat in a windowless room buried in books. This was probably the only reference they had to the time of day.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Scholar's Ink Cup",
                Icon = Resource.Drawable.artifact_scholar_goblet,
                Type = "Goblet of Eonothem",
                Description = "Originally designed to hold drinking water, this cup was stained black after a scholar used it to wash their paint brushes.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Scholar's Lens",
                Icon = Resource.Drawable.artifact_scholar_circlet,
                Type = "Circlet of Logos",
                Description = "This corrective lens helped restore the vision of one whose eyes were damaged from intensive studying.",
            },

            });

            // ShimenawasReminiscence uses the shortened prefix artifact_shimenawa_. It is the
            // third set, after CrimsonWitchOfFlames and GladiatorsFinale, whose resource names
            // leave out part of the key.
            data.Add(TypeOfArtifact.ShimenawasReminiscence, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 across the five pieces. The goblet is named Hopeful Heart, so neither
                // the flower nor the goblet can be identified from its name alone.
                Rarity = 5,
                Name = "Entangling Bloom",
                Icon = Resource.Drawable.artifact_shimenawa_flower,
                Type = "Flower of Life",
                Description = "A lovely amulet made from twisted paper cord. It is said to hold the power to make wishes come true.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Shaft of Remembrance",
                Icon = Resource.Drawable.artifact_shimenawa_plume,
                Type = "Plume of Death",
                Description = "A demon-slaying arrow of a rather ancient make. It seems to have been preserved with great care by someone, even until the present day.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Morning Dew's Moment",
                Icon = Resource.Drawable.artifact_shimenawa_sand,
                Type = "Sands of Eon",
                Description = "A bronze pocket watch adorned with twisted paper cord and a bell. Its hands are forever frozen at the dawn of a certain autumn day.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Hopeful Heart",
                Icon = Resource.Drawable.artifact_shimenawa_goblet,
                Type = "Goblet of Eonothem",
                Description = "A special fortune-telling cylindrical object. The mechanism at the bottom allows one to easily remove all unwanted wish sticks.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Capricious Visage",
                Icon = Resource.Drawable.artifact_shimenawa_circlet,
                Type = "Circlet of Logos",
                Description = "A well-preserved ceremonial fox mask. A small, enigmatic smile ever graces its lips.",
            },

            });

            // TenacityOfTheMillelith maps to artifact_tenacity_of_the_millelith_, the longest
            // prefix in the method, with all four words of the key kept.
            data.Add(TypeOfArtifact.TenacityOfTheMillelith, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 on every piece. The piece names, such as Ceremonial War-Plume and
                // Orichalceous Time-Dial, contain hyphens that are stored verbatim.
                Rarity = 5,
                Name = "Flower of Accolades",
                Icon = Resource.Drawable.artifact_tenacity_of_the_millelith_flower,
                Type = "Flower of Life",
                Description = "A flower made from gold leaf. It represents the glories and honors attained by its wearer",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Ceremonial War-Plume",
                Icon = Resource.Drawable.artifact_tenacity_of_the_millelith_plume,
                Type = "Plume of Death",
                Description = "A falcon feather worn on ceremonial occasions. It displays the dignity and resolve of Liyue Harbor to the outside world.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Orichalceous Time-Dial",
                Icon = Resource.Drawable.artifact_tenacity_of_the_millelith_sand,
                Type = "Sands of Eon",
                Description = "A simple device for telling time. This was once standard-issue for the Millelith during times of war.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Noble's Pledging Vessel",
                Icon = Resource.Drawable.artifact_tenacity_of_the_millelith_goblet,
                Type = "Goblet of Eonothem",
                Description = "A golden cup used by the Millelith to take their oaths. Still bears the lovely scent of wine.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "General's Ancient Helm",
                Icon = Resource.Drawable.artifact_tenacity_of_the_millelith_circlet,
                Type = "Circlet of Logos",
                Description = "A splendorous helmet from ages past. Clean the dust away and it will look brand-new once more.",
            },

            });

            // TheExile keeps the leading article in its resource names, artifact_the_exile_, even
            // though the piece names start with Exile's without it.
            data.Add(TypeOfArtifact.TheExile, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4 for all five pieces. The names here follow a plain pattern of set word
                // plus slot word, for example Exile's Flower and Exile's Circlet.
                Rarity = 4,
                Name = "Exile's Flower",
                Icon = Resource.Drawable.artifact_the_exile_flower,
                Type = "Flower of Life",
                Description = "A withered flower worn on the shirt. Its former owner insisted on wearing it even in exile, so it must mean something.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Exile's Feather",
                Icon = Resource.Drawable.artifact_the_exile_plume,
                Type = "Plume of Death",
                Description = "Not an actual accessory per se. Just a random bird feather that was found somewhere in the wilderness by the exile.",
            },

             new Artifact()
            {
                Rarity = 4,
                Name = "Exile's Pocket Watch",
                Icon = Resource.Drawable.artifact_the_exile_sand,
                Type = "Sands of Eon",
                Description = "Even after the crystal watch face was shattered and the hands lost, its former owner kept it until the end.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Exile's Goblet",
                Icon = Resource.Drawable.artifact_the_exile_goblet,
                Type = "Goblet of Eonothem",
                Description = "A dull goblet made of a heavy metal. It was once inlaid with gemstones, but they have since been stripped off.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Exile's Circlet",
                Icon = Resource.Drawable.artifact_the_exile_circlet,
                Type = "Circlet of Logos",
                Description = "A prestigious circlet. However, the royal insignia has been scratched out, and it is no longer the symbol of distinguished status that it once was.",
            },

            });

            // ThunderingFury is added before Thundersoother because, after the shared letters
            // Thunder, i sorts before s. Its prefix is artifact_thundering_fury_.
            data.Add(TypeOfArtifact.ThunderingFury, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 on each piece. The plume is named Survivor of Catastrophe, another name
                // that gives no hint of its slot, so Type carries that information.
                Rarity = 5,
                Name = "Thunderbird's Mercy",
                Icon = Resource.Drawable.artifact_thundering_fury_flower,
                Type = "Flower of Life",
                Description = "A lightning-infused flower, somehow spared the fate of being trodden underfoot or reduced to ash by the furious purple fire, making it the sole survivor on the day of disaster.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Survivor of Catastrophe",
                Icon = Resource.Drawable.artifact_thundering_fury_plume,
                Type = "Plume of Death",
                Description = "The lost feather of the Thunderbird enchanted in purple lightning. It serves as the last witness of the destruction of the tribe.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Hourglass of Thunder",
                Icon = Resource.Drawable.artifact_thundering_fury_sand,
                Type = "Sands of Eon",
                Description = "The hourglass used to foretell the coming of the Thunderbird by the tribe that worshiped it. It has fallen into eternal silence now that the tribe is no more.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Omen of Thunderstorm",
                Icon = Resource.Drawable.artifact_thundering_fury_goblet,
                Type = "Goblet of Eonothem",
                Description = "A ceremonial cup that holds the blood of the innocent. It is brimming with the thundering fury of the prayers that echo within.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Thunder Summoner's Crown",
                Icon = Resource.Drawable.artifact_thundering_fury_circlet,
                Type = "Circlet of Logos",
                Description = "In the ancient tribe that worshipped the Thunderbird, elder shamans wore this crown.",
            },

            });

            // Thundersoother is treated as one word in the key and in the resource prefix
            // artifact_thundersoother_, with no underscore inside it.
            data.Add(TypeOfArtifact.Thundersoother, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 for the set. With ThunderingFury just above, this makes two adjacent
                // rarity-5 sets whose names and icons must not be confused when edited.
                Rarity = 5,
                Name = "Thundersoother's Heart",
                Icon = Resource.Drawable.artifact_thundersoother_flower,
                Type = "Flower of Life",
                Description = "A flower that blooms even amidst ferocious thunder and lightning. To this day, it still grants courage to travelers in thunderstorms.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Thundersoother's Plume",
                Icon = Resource.Drawable.artifact_thundersoother_plume,
                Type = "Plume of Death",
                Description = "The feather of a predatory bird that soars through lightning storms. It was said to have been adopted as an insignia by the legendary hero who pacified thunder and lightning.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Hour of Soothing Thunder",
                Icon = Resource.Drawable.artifact_thundersoother_sand,
                Type = "Sands of Eon",
                Description = "A timepiece kept by hero who conquered thunder and lightning. The tiny shard of Electro crystal within flow back and forth with the passing of time.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Thundersoother's Goblet",
                Icon = Resource.Drawable.artifact_thundersoother_goblet,
                Type = "Goblet of Eonothem",
                Description = "The wine goblet from which the Thundersoother, who defeated the Beast of Thunder, once drank violet lightning.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Thundersoother's Diadem",
                Icon = Resource.Drawable.artifact_thundersoother_circlet,
                Type = "Circlet of Logos",
                Description = "The crown given to the Thundersoother for defeating the Beast of Thunder that had been wreaking havoc upon the land.",
            },

            });

            // TinyMiracle maps to artifact_tiny_miracle_. It is the last rarity-4 set in the
            // method, bringing that tier to 14 sets.
            data.Add(TypeOfArtifact.TinyMiracle, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 4 on all five pieces. The circlet is a pair of earrings by name, but it
                // is stored with Type Circlet of Logos and the circlet icon suffix like every
                // other set's fifth piece.
                Rarity = 4,
                Name = "Tiny Miracle's Flower",
                Icon = Resource.Drawable.artifact_tiny_miracle_flower,
                Type = "Flower of Life",
                Description = "A flower that grew from a rock, breaking through the stone as it strove to reach the light.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Tiny Miracle's Feather",
                Icon = Resource.Drawable.artifact_tiny_miracle_plume,
                Type = "Plume of Death",
                Description = "A feather from a bird of prey that flies almost too fast for the human eye to detect.",
            },

             new Artifact()
            {
                Rarity = 4,
                Name = "Tiny Miracle's Hourglass",
                Icon = Resource.Drawable.artifact_tiny_miracle_sand,
                Type = "Sands of Eon",
                Description = "Just an ordinary everyday hourglass. Turn it upside down and sure enough, the dry sand starts trickling down like water.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Tiny Miracle's Goblet",
                Icon = Resource.Drawable.artifact_tiny_miracle_goblet,
                Type = "Goblet of Eonothem",
                Description = "A cup commonly used for fortunetelling. It can also hold water, of course.",
            },
             new Artifact()
            {
                Rarity = 4,
                Name = "Tiny Miracle's Earrings",
                Icon = Resource.Drawable.artifact_tiny_miracle_circlet,
                Type = "Circlet of Logos",
                Description = "A cheap accessory that is actually made from ancient meteoric ore.",
            },

            });

            // TravelingDoctor maps to artifact_traveling_doctor_ and is the last of the three
            // rarity-3 sets, so that tier holds 15 pieces in total.
            data.Add(TypeOfArtifact.TravelingDoctor, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 3 for the five pieces, matching Adventurer and LuckyDog. A filter for the
                // lowest tier over the whole dictionary returns exactly these three sets.
                Rarity = 3,
                Name = "Traveling Doctor's Silver Lotus",
                Icon = Resource.Drawable.artifact_traveling_doctor_flower,
                Type = "Flower of Life",
                Description = "A precious medicinal ingredient that has lost all medicinal value after years in storage.",
            },
             new Artifact()
            {
                Rarity = 3,
                Name = "Traveling Doctor's Owl Feather",
                Icon = Resource.Drawable.artifact_traveling_doctor_plume,
                Type = "Plume of Death",
                Description = "The durable feather of an owl. Emblematic of nocturnal supremacy, it gave some encouragement to the Traveling Doctor when venturing out to visit patients late at night.",
            },

             new Artifact()
            {
                Rarity = 3,
                Name = "Traveling Doctor's Pocket Watch",
                Icon = Resource.Drawable.artifact_traveling_doctor_sand,
                Type = "Sands of Eon",
                Description = "A precise instrument used for keeping time. For a doctor, every second counts.",
            },
             new Artifact()
            {
                Rarity = 3,
                Name = "Traveling Doctor's Medicine Pot",
                Icon = Resource.Drawable.artifact_traveling_doctor_goblet,
                Type = "Goblet of Eonothem",
                Description = "This pot used to carry concentrated and extremely potent concoctions. It is now empty, but still gives off a strong smell of medicine.",
            },
             new Artifact()
            {
                Rarity = 3,
                Name = "Traveling Doctor's Handkerchief",
                Icon = Resource.Drawable.artifact_traveling_doctor_circlet,
                Type = "Circlet of Logos",
                Description = "Used to tie back the doctor's hair when treating patients. Can also be used as a sling for sprains and broken arms in emergencies.",
            },

            });

            // VermillionHereafter maps to artifact_vermillion_hereafter_. The spelling in the key
            // and in the resource names match each other, so renaming one means renaming the other
            // in step.
            data.Add(TypeOfArtifact.VermillionHereafter, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 on every piece. The Sands of Eon entry here is named Solar Relic, and
                // as elsewhere only Type and position identify its slot.
                Rarity = 5,
                Name = "Flowering Life",
                Icon = Resource.Drawable.artifact_vermillion_hereafter_flower,
                Type = "Flower of Life",
                Description = "An ancient memento. It still looks as alive as the being that preserved it several centuries ago.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Feather of Nascent Light",
                Icon = Resource.Drawable.artifact_vermillion_hereafter_plume,
                Type = "Plume of Death",
                Description = "A dimly lustrous pinion steeped in strong memories.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Solar Relic",
                Icon = Resource.Drawable.artifact_vermillion_hereafter_sand,
                Type = "Sands of Eon",
                Description = "An ancient timepiece with a mighty solid look. Its luster is produced by sand crystal.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Moment of the Pact",
                Icon = Resource.Drawable.artifact_vermillion_hereafter_goblet,
                Type = "Goblet of Eonothem",
                Description = "An old cup made of sand crystal. Its luster is somehow undimmed by age.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Thundering Poise",
                Icon = Resource.Drawable.artifact_vermillion_hereafter_circlet,
                Type = "Circlet of Logos",
                Description = "This mask is said to have been made by the mountain people for a Yaksha. It is of simple make, but its surface still shines brightly nonetheless.",
            },

            });

            // ViridescentVenerer maps to artifact_viridescent_venerer_. It is the second-to-last
            // key added, just before WanderersTroupe.
            data.Add(TypeOfArtifact.ViridescentVenerer, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 for all five pieces. The descriptions are kept exactly as written in
                // the literals and are not checked or normalized anywhere in this method.
                Rarity = 5,
                Name = "In Remembrance of Viridescent Fields",
                Icon = Resource.Drawable.artifact_viridescent_venerer_flower,
                Type = "Flower of Life",
                Description = "A wild flower that was once a ubiquitous sight in its homeland. It was picked by a hunter who wore it on their chest.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Viridescent Arrow Feather",
                Icon = Resource.Drawable.artifact_viridescent_venerer_plume,
                Type = "Plume of Death",
                Description = "The fletching of an arrow that once pierced right through its prey, but somehow still remains spotless.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Viridescent Venerer's Determination",
                Icon = Resource.Drawable.artifact_viridescent_venerer_sand,
                Type = "Sands of Eon",
                Description = "A wondrous instrument that a hunter once wore. It forever points towards their prey.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Viridescent Venerer's Vessel",
                Icon = Resource.Drawable.artifact_viridescent_venerer_goblet,
                Type = "Goblet of Eonothem",
                Description = "A water pouch used by the Viridescent Venerer. Its capacity is much greater than one would expect.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Viridescent Venerer's Diadem",
                Icon = Resource.Drawable.artifact_viridescent_venerer_circlet,
                Type = "Circlet of Logos",
                Description = "A proud crown that once belonged to the Viridescent Venever. It is as lush and green as the breezes of the wild.",
            },

            });

            // WanderersTroupe is the last key added. Its prefix artifact_wanderers_troupe_ drops
            // the possessive apostrophe just as the key does. After this call the dictionary holds
            // all 39 entries.
            data.Add(TypeOfArtifact.WanderersTroupe, new List<Artifact>()
{
            new Artifact()
            {
                // Rarity 5 on each piece. This set completes the 22 rarity-5 sets and brings the
                // piece count to 179.
                Rarity = 5,
                Name = "Troupe's Dawnlight",
                Icon = Resource.Drawable.artifact_wanderers_troupe_flower,
                Type = "Flower of Life",
                Description = "A small flower-shaped insignia. If you listen carefully, you can almost hear a flute playing and voices singing.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Bard's Arrow Feather",
                Icon = Resource.Drawable.artifact_wanderers_troupe_plume,
                Type = "Plume of Death",
                Description = "An azure arrow fletching that has neither faded nor splintered with the passage of time. The sound of running water seems to linger around it.",
            },

             new Artifact()
            {
                Rarity = 5,
                Name = "Concert's Final Hour",
                Icon = Resource.Drawable.artifact_wanderers_troupe_sand,
                Type = "Sands of Eon",
                Description = "An hourglass used to keep time during a band performance. It once made a crisp sound, but their performance has since ended.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Wanderer's String Kettle",
                Icon = Resource.Drawable.artifact_wanderers_troupe_goblet,
                Type = "Goblet of Eonothem",
                Description = "An ancient, strangely-shaped canteen. The interior is fitted with harp strings, which plays a wondrous tune as the water flows out.",
            },
             new Artifact()
            {
                Rarity = 5,
                Name = "Conductor's Top Hat",
                Icon = Resource.Drawable.artifact_wanderers_troupe_circlet,
                Type = "Circlet of Logos",
                Description = "A top hat that has managed to retain its radiance despite braving the elements for time untold. An ancient tune still resonates within.",
            },

            });

            // Hands the freshly built dictionary to the caller, who owns it from here. No
            // reference is kept in this class, so nothing here will change it afterward.
            return data;
        }
    }
}
