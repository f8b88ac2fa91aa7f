/*
 * Supplies the full, fixed catalog of weapon ascension materials as in-memory objects, with no
 * file, network or database access. A single instance method builds a new list from a collection
 * initializer on every call and hands it back. Nothing is cached or shared between calls, and the
 * class holds no state. Entries are grouped by nation (Mondstadt, Liyue, Inazuma), then by
 * material family, and each family holds four items in ascending rarity. The System import
 * supplies the DayOfWeek values that record which weekdays each family is listed under.
 */
using System;
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Materials;

namespace GenshinAssistant.AppDatabase.Materials
{
    /// <summary>
    /// No access modifier is given, so the class is internal to its assembly. It has no fields and
    /// no constructor logic, so every instance, including a freshly created one, yields identical
    /// data and there is no call order to respect.
    /// </summary>
    class WeaponAscensionMaterialData
    {
        /// <summary>
        /// Returns 36 entries: nine material families times four rarity tiers. The outer list and
        /// every nested DayOfWeek list are allocated anew on each call. A caller may therefore add,
        /// remove or edit entries, or change one entry's days, without affecting other entries or
        /// later calls. The cost is rebuilding all 36 objects and their day lists on every call,
        /// while the string literals themselves are shared. Nothing is validated here, so a
        /// duplicate Name or a mismatched family would be returned exactly as written.
        /// </summary>
        public List<WeaponAscensionMaterial> GetData()
        {
            // The literal's order is nation, then family, then Rarity 2, 3, 4, 5. No sort is
            // applied, so this textual order is the only order callers receive, and inserting a
            // family in the middle shifts the index of every later entry. Within each nation the
            // three families take the weekday sets Monday/Thursday/Sunday, Tuesday/Friday/Sunday
            // and Wednesday/Saturday/Sunday in that order. For example, Guyun, Elixir and
            // Aerosiderite in Liyue follow that cycle. As a result, every entry includes Sunday,
            // and each pattern appears once per nation.
            List<WeaponAscensionMaterial> weaponAscensionMaterialList = new List<WeaponAscensionMaterial>() {
                 new WeaponAscensionMaterial()
                {
                    // Rarity runs from 2 through 5 inside each family and never takes any other
                    // value. The four entries that share one TypeOfWeaponAscensionMaterial value
                    // also share identical Nation and DaysOfWeek values. When adding a tier or a
                    // family, keep those three fields consistent across its entries, since only
                    // the data itself ties them together. Icon values are plain integers passed
                    // through unchanged, and all 36 are distinct, so reusing one would create a
                    // clash. Description strings use \n\n to split paragraphs and \" for embedded
                    // quotation marks.
                    Rarity=2,
                    Name = "Tile of Decarabian's Tower",
                    Icon = 2131232466,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Monday,DayOfWeek.Thursday,DayOfWeek.Sunday},
                    Nation = Location.Mondstadt,
                    Description = "The place now known as Stormterror's Lair was once the capital city of Decarabian, the God of Storms.\n\nSince this dream of prosperity was created entirely by his divine might, the broken pieces left behind by the shattering of that dream still possess great power."
                },
                 new WeaponAscensionMaterial()
                {
                    Rarity=3,
                    Name = "Debris of Decarabian's City",
                    Icon = 2131232439,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Monday,DayOfWeek.Thursday,DayOfWeek.Sunday},
                    Nation = Location.Mondstadt,
                    Description = "Decarabian, the God of Storms, was content with the capital city he had raised, and accepted the worship of the people from atop his tower.\n\nBut he knew not that the people did not bow to him out of respect or adoration."
                },
                 new WeaponAscensionMaterial()
                {
                    Rarity=4,
                    Name = "Fragment of Decarabian's Epic",
                    Icon = 2131232443,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Monday,DayOfWeek.Thursday,DayOfWeek.Sunday},
                    Nation = Location.Mondstadt,
                    Description = "Andrius once declared war upon Decarabian, but failed to even scratch the capital of the Lord of the Tower.\n\nIf it were not for the song of freedom that shattered the city in an instant, Decarabian's dream would have gone on forever."
                },
                 new WeaponAscensionMaterial()
                {
                    Rarity=5,
                    Name = "Scattered Piece of Decarabian's Dream",
                    Icon = 2131232464,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Monday,DayOfWeek.Thursday,DayOfWeek.Sunday},
                    Nation = Location.Mondstadt,
                    Description = "The people did not bow to Decarabian out of respect or adoration, but because the harsh winds had laid them low.\n\nThis was the shattered dream and ambition of the Anemo Archon before the rise of Barbatos. He tried so hard to make his dream come true, and so the fragments of that dream are still mighty."
                },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=2,
                     Name = "Boreal Wolf's Milk Tooth",
                     Icon = 2131232434,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Tuesday,DayOfWeek.Friday,DayOfWeek.Sunday},
                     Nation = Location.Mondstadt,
                     Description = "Andrius' wolf pack is its blessed honor guard, and even the milk teeth of a wolf's cub possess great potential.\n\nIn the past, the gods had the responsibility to love all people, which made Andrius quite the oddball for only adopting abandoned babies and accepting wanderers."
                 },
                 new WeaponAscensionMaterial()
                 {
                    Rarity=3,
                    Name = "Boreal Wolf's Cracked Tooth",
                    Icon = 2131232433,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Tuesday,DayOfWeek.Friday,DayOfWeek.Sunday},
                    Nation = Location.Mondstadt,
                    Description = "The life of a wolf is not without violence; broken bones or cracked teeth are nothing special.\n\nAndrius found humans to be a disappointment, but believed babies to be innocent. If both the wolf pack and the adopted children chose each other, then they become a Lupical, a fated family."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=4,
                     Name = "Boreal Wolf's Broken Fang",
                     Icon = 2131232432,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Tuesday,DayOfWeek.Friday,DayOfWeek.Sunday},
                     Nation = Location.Mondstadt,
                     Description = "The wolf pack also understands that humans are not solitary creatures. The honorary broken tooth is a parting gift said to bring protection and luck.\n\nIn the legends of a far-off world, a female wolf once adopted two great humans. Their home was known as the Cave of Wolves, or Lupercal - that word meaning the same thing as Lupical does in this world."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=5,
                     Name = "Boreal Wolf's Nostalgia",
                     Icon = 2131232435,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Tuesday,DayOfWeek.Friday,DayOfWeek.Sunday},
                     Nation = Location.Mondstadt,
                     Description = "The Wolf King, believing itself to despise humans, thought itself unable to envision a happy life for humanity, making it unworthy of becoming the Lord of the Winds of the world.\n\nTherefore, it chose to disappear. Yet, in truth, it gazed on the ones the world abandoned ever so gently."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=2,
                     Name = "Fetters of the Dandelion Gladiator",
                     Icon = 2131232442,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Wednesday,DayOfWeek.Saturday,DayOfWeek.Sunday},
                     Nation = Location.Mondstadt,
                     Description = "It's a human thing to exaggerate on a hero's story, even to the point of elevating the fetters that once bound the hero to the level of an enemy of true freedom.\n\nAs a result, these fetters were granted extraordinary powers."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=3,
                     Name = "Chains of the Dandelion Gladiator",
                     Icon = 2131232436,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Wednesday,DayOfWeek.Saturday,DayOfWeek.Sunday},
                     Nation = Location.Mondstadt,
                     Description = "The chains that once bound the great hero Vennessa.\n\nIn truth, all gladiators would have worn chains in that era, and Vennessa was but one of them."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=4,
                     Name = "Shackles of the Dandelion Gladiator",
                     Icon = 2131232465,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Wednesday,DayOfWeek.Saturday,DayOfWeek.Sunday},
                     Nation = Location.Mondstadt,
                     Description = "Vennessa was not truly bound by her chains.\n\nIf she had so wished, no ordinary physical constraints forged in Mondstadt could have held her, for the land there yielded no ore of exceptional quality, nor did it possess the divine flame of her ancestral home. She was only bound by her responsibility to take care of her tribespeople."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=5,
                     Name = "Dream of the Dandelion Gladiator",
                     Icon = 2131232441,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Wednesday,DayOfWeek.Saturday,DayOfWeek.Sunday},
                     Nation = Location.Mondstadt,
                     Description = "Vennessa was freed from her slavery, but that which constrained her only grew greater - from her tribesmen to all of Mondstadt, and even to the concept of freedom itself, extending to the whole world.\n\nWhat she really hoped for, in truth, was that the world might grow stronger."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=2,
                     Name = "Luminous Sands from Guyun",
                     Icon = 2131232448,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Monday,DayOfWeek.Thursday,DayOfWeek.Sunday},
                     Nation = Location.Liyue,
                     Description = "The stone pillars that tower amid the Guyun Stone Forest were once the stone lances Morax used to defeat his enemies.\n\nAs time passed, the body of these gods penetrated into the pillars, granting them divinity. The pillars would sometimes shed crumbs of hatred and curses."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=3,
                     Name = "Lustrous Stone from Guyun",
                     Icon = 2131232449,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Monday,DayOfWeek.Thursday,DayOfWeek.Sunday},
                     Nation = Location.Liyue,
                     Description = "To the informed, Guyun Stone Forest is not some miraculous sight on the sea to behold, but the cemetery of the former gods of Liyue.\n\nHatred and filth have periodically raised up from it, but all have been subdued by a demon-conquering young man."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=4,
                     Name = "Relic from Guyun",
                     Icon = 2131232463,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Monday,DayOfWeek.Thursday,DayOfWeek.Sunday},
                     Nation = Location.Liyue,
                     Description = "The stone lance has a glimmering core formed by the power of the defeated gods.\n\nTheir hatred is not directed at Morax, for they have lost themselves a long time ago and are incapable of holding personal grudges."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=5,
                     Name = "Divine Body from Guyun",
                     Icon = 2131232440,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Monday,DayOfWeek.Thursday,DayOfWeek.Sunday},
                     Nation = Location.Liyue,
                     Description = "That which lurks within and animates this relic are the divine remains of lamenting gods.\n\nThey are unrealized ideals, designs for a prosperous humanity that could never be. They may now lie deep within stone and sea, but they will not go quietly into the night."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=2,
                     Name = "Mist Veiled Lead Elixir",
                     Icon = 2131232455,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Tuesday,DayOfWeek.Friday,DayOfWeek.Sunday},
                     Nation = Location.Liyue,
                     Description = "Jueyun Karst is the realm of the mighty and illuminated adepti.\n\nBut other than the ability to control the elements of the world, Jueyun Karst is also home to three other untold secrets: Danding (Alchemy), Fulu (Sigils), and Waijing (Sub-Space Creation)."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=3,
                     Name = "Mist Veiled Mercury Elixir",
                     Icon = 2131232456,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Tuesday,DayOfWeek.Friday,DayOfWeek.Sunday},
                     Nation = Location.Liyue,
                     Description = "With Fulu (Sigils), the adepti can store their power in the form of symbols, and with Waijing (Sub-Space Creation) they can fashion a cosmic paradise with the power of their minds.\n\nThe manufacture of elixirs, however, has always been shrouded in mystery, for certain death follows for any who swallow them."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=4,
                     Name = "Mist Veiled Gold Elixir",
                     Icon = 2131232454,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Tuesday,DayOfWeek.Friday,DayOfWeek.Sunday},
                     Nation = Location.Liyue,
                     Description = "Elixirs are in fact pills made from metal alloys.\n\nThey were created by the adepti, and are able to grant weapons transcendent powers. However, they are rarely seen in the world due to the hubris of the practitioners of martial arts, who prized the ways of combat over the paths of the adepti."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=5,
                     Name = "Mist Veiled Primo Elixir",
                     Icon = 2131232457,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Tuesday,DayOfWeek.Friday,DayOfWeek.Sunday},
                     Nation = Location.Liyue,
                     Description = "An elixir of the highest quality.\n\nIt embodies a state of intertwining order and chaos, and is said to mirror how the world was when it was first created. Of course, a certain someone knows that this was not the case."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=2,
                     Name = "Grain of Aerosiderite",
                     Icon = 2131232445,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Wednesday,DayOfWeek.Saturday,DayOfWeek.Sunday},
                     Nation = Location.Liyue,
                     Description = "A black meteor once fell beyond Liyue's Sea of Clouds, said to have fallen to vanquish a monster.\n\nHowever, it was stained by powerful tainted blood, so this item no longer possesses the pure power of Rex Lapis."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=3,
                     Name = "Piece of Aerosiderite",
                     Icon = 2131232462,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Wednesday,DayOfWeek.Saturday,DayOfWeek.Sunday},
                     Nation = Location.Liyue,
                     Description = "Rumors of sea monsters are commonplace in Liyue, since the other-shore is an unknown region that lies outside of Teyvat.\n\nWithout the protection of The Seven, all that lies beyond is unknown chaos. Only power beyond the order of Teyvat is able to stain the power of Rex Lapis black."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=4,
                     Name = "Bit of Aerosiderite",
                     Icon = 2131232431,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Wednesday,DayOfWeek.Saturday,DayOfWeek.Sunday},
                     Nation = Location.Liyue,
                     Description = "The coastal nations of Teyvat refer to the region beyond the protection of The Seven as the Dark Sea.\n\nIt is said many defeated gods refused to live under the new order of The Seven, so they fled to remote islands and became evil gods. However, their powers came from the same source as Rex Lapis, separate from this all-devouring darkness."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=5,
                     Name = "Chunk of Aerosiderite",
                     Icon = 2131232437,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Wednesday,DayOfWeek.Saturday,DayOfWeek.Sunday},
                     Nation = Location.Liyue,
                     Description = "When Khaenri'ah was destroyed, a great sinner created endless monsters with alien, dark blood flowing through their veins.\n\nThey rampaged across the land, destroying all in their paths. Their lives were mutations, caused by powers beyond this world. The black serpentine dragon Durin that attacked Mondstadt was such a mutation."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=2,
                     Name = "Coral Branch of a Distant Sea",
                     Icon = 2131232438,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.DistantSea,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Monday,DayOfWeek.Thursday,DayOfWeek.Sunday},
                     Nation = Location.Inazuma,
                     Description = "Watatsumi Island is the furthest from Narukami Island in the Inazuman island chain, and its name means \"the god of the oceans\" in the island's ancient tongue.\n\nLegend has it that when the great serpent first arose within the abyssal nation of ever-night, its fluorescent body was covered in myriad-colored coral."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=3,
                     Name = "Jeweled Branch of a Distant Sea",
                     Icon = 2131232447,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.DistantSea,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Monday,DayOfWeek.Thursday,DayOfWeek.Sunday},
                     Nation = Location.Inazuma,
                     Description = "This coral cannot be found anywhere in Teyvat, but was a gift that the great serpent obtained when it broke into the Dark Sea.\n\nFor that abyssal snake, to be filled with coral was to be mighty, and its power would be shaved away as those corals were lost. In other words, those corals contain power far beyond the norm."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=4,
                     Name = "Jade Branch of a Distant Sea",
                     Icon = 2131232446,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.DistantSea,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Monday,DayOfWeek.Thursday,DayOfWeek.Sunday},
                     Nation = Location.Inazuma,
                     Description = "Fleeing into the Dark Sea, the god that had lost everything met the abandoned people who had nothing within the ocean depths.\n\nThus it elected to remain and become their \"Orobashi no Mikoto\", their \"Watatsumi Omikami\". It is said that the great snake god once broke off all the coral branches on its body to give light to the children who were curled up in the darkness. They also say that it used these coral branches to create a huge ladder to allow those children to once again reach the surface and see the light of day."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=5,
                     Name = "Golden Branch of a Distant Sea",
                     Icon = 2131232444,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.DistantSea,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Monday,DayOfWeek.Thursday,DayOfWeek.Sunday},
                     Nation = Location.Inazuma,
                     Description = "The meaning that lies behind the name \"Watatsumi\" is simply the unrequited hopes that the abandoned people who dwelt in the deep sea pinned upon the serpent god that led them.\n\nAnd it was also because the serpent god now had people who worshiped it that it stayed in the world it should have long fled, breaking off the coral branches that adorned its body, treading upon land where it should not have, and facing a foe it could never hope to match — till at last, its divine form was sundered along with the mountains, its ichor turned into plasma, and its will and power became a curse that could never be extinguished: Tatarigami."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=2,
                     Name = "Narukami's Wisdom",
                     Icon = 2131232461,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Narukami,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Tuesday,DayOfWeek.Friday,DayOfWeek.Sunday},
                     Nation = Location.Inazuma,
                     Description = "In the past, the ancients would climb the peak now known as Mt. Yougou and bend wood that had been charred by lightning into a hook to offer as an effigy unto the thundering force that lit up the skies and shook the earth.\n\nThis shape would eventually become the \"Electro Mitsudomoe\" symbol, symbolizing the favor, wisdom, and might of Electro, and also the people who represent these values."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=3,
                     Name = "Narukami's Joy",
                     Icon = 2131232459,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Narukami,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Tuesday,DayOfWeek.Friday,DayOfWeek.Sunday},
                     Nation = Location.Inazuma,
                     Description = "Those who belong to the Shogunate Commissions are those who administer and exercise power.\n\nIn the monster-filled tales of the ancient past, those who were deeply trusted by the Shogun would bear talismans with this hooked design on their person, and just as the word \"commission\" means to \"joyfully serve\" in the old tongue, those who received her favor would return it with love and loyalty. Yet, after a certain point in time, nothing would be as it was before."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=4,
                     Name = "Narukami's Affection",
                     Icon = 2131232458,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Narukami,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Tuesday,DayOfWeek.Friday,DayOfWeek.Sunday},
                     Nation = Location.Inazuma,
                     Description = "All demons who wander in the wilderness or live amongst mortals will be attracted by the sight of the Almighty Narukami Ogosho, represented by the Electro Mitsudomoe.\n\nThough their lives may be longer than any creature, they will at last come to their end. If those with limited lifespans hanker after eternity, then they can only pray that \"Eternity\" remembers them. And she did indeed answer their prayers, remembering them all, friend and foe alike, in her heart. No matter whether it was the demon owls who resided amidst the fog and ripped through the skies, the bake-danuki who dared to trespass her imperial gardens, or that female oni, lovely as the moon and mighty in battle, yet who would eventually come to blows with her... Whether it was the tengu who soared on dark wings or the Kitsune Saiguu who once walked by her side, but who eventually disappeared forever... These countless tales have come to rest within her heart, and someday, they will surely shine again in the eternal paradise of her dreams."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=5,
                     Name = "Narukami's Valor",
                     Icon = 2131232460,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Narukami,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Tuesday,DayOfWeek.Friday,DayOfWeek.Sunday},
                     Nation = Location.Inazuma,
                     Description = "The treasure of the lord of thunder is her majesty, and that majesty is embodied in her valor and wrath.\n\nHer wrath comes from the love that persists in her heart, and her valor supports that anger. Thus, whomsoever should block the path towards eternity or lay a finger on Inazuma's people shall become her foe. They say that there were four great spirits, three divine foxes, and two great swords — but that the symbol of Her Excellency, the Almighty Narukami Ogosho, could only be a single strike, unsurpassed and brilliant as a meteor."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=2,
                     Name = "Mask of the Wicked Lieutenant",
                     Icon = 2131232453,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Mask,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Wednesday,DayOfWeek.Saturday,DayOfWeek.Sunday},
                     Nation = Location.Inazuma,
                     Description = "Folktales tell that once upon a time, there lived an oni named Torachiyo.\n\nTorachiyo was a highly skilled warrior, such that it was once said the Torachiyo might dance amid a thousand blades, juunihitoe robes becoming shredded like falling violet petals, and yet not receive a single wound. Yet this oni would eventually betray the Shogun and revolt, becoming shorn of an arm and a horn in the battle before fleeing and slaying itself in a fit of furious madness. Hearsay holds that the stubborn oni often hold fear and distress in their hearts. That they should fantasize about eternity yet fear the moment, and are apt to become swallowed by terror or anger is their just reward. This mask depicts Torachiyo, fangs bared."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=3,
                     Name = "Mask of the Tiger's Bite",
                     Icon = 2131232452,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Mask,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Wednesday,DayOfWeek.Saturday,DayOfWeek.Sunday},
                     Nation = Location.Inazuma,
                     Description = "\"Sumirezome Sangetsu Kogetsukan\" depicts the fierce oni Torachiyo shattering the Shogun's naginata with a single bite, thus gaining the upper hand for a time.\n\nAs such, masks that are based on him have finely crafted fangs. In the denouement of this tale, the wounded oni fled into the forest, deathly afraid of showing himself even to the cold moonlight. The wind that whispers through the alleys and valleys can be said to resemble his quiet cries of agony, and so there is a poetic seasonal expression for this in Inazuma: \"Torachiyo's Wind\"."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=4,
                     Name = "Mask of the One-Horned",
                     Icon = 2131232451,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Mask,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Wednesday,DayOfWeek.Saturday,DayOfWeek.Sunday},
                     Nation = Location.Inazuma,
                     Description = "In the lost songs of the oni nursemaids, Torachiyo was an elegant young man, strong of body and fair of face.\n\nHe was once a beloved lieutenant of the Shogun, and he followed her into the dark abyssal realms to repel the defiled ones, winning renown for the oni, whose blood thinned with each passing day. None now sing these songs, but the mask of a horned oni, even in a different form, still possesses power beyond the norm."
                 },
                 new WeaponAscensionMaterial()
                 {
                     Rarity=5,
                     Name = "Mask of the Kijin",
                     Icon = 2131232450,
                     TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Mask,
                     DaysOfWeek = new List<DayOfWeek>(){DayOfWeek.Wednesday,DayOfWeek.Saturday,DayOfWeek.Sunday},
                     Nation = Location.Inazuma,
                     Description = "Chiyo, a warrior of the oni tribe with the Electro Mitsudomoe emblem emblazoned on her back, was once swallowed whole by a beast from beyond this world that had a tiger's body and a serpent's tail while holding back the forces of darkness.\n\nAt last, she tore the creature's innards apart from within, breaking free. This is the origin of the phrase \"Chiyo the Tiger-Bite\", and would be changed over many years to \"Torachiyo\". But within the belly of the beast, she was stained by a deep sin and saw her comrades ripped to shreds by those blood-red teeth. Steeped in darkness as far as the eye could see, she would eventually draw her sword upon the Almighty Narukami Ogosho. Her sword-arm and one horn would be cloven, and she would flee from the city into the forest like a wounded beast. There, they say that she was taken for some unknown monster and slain by the tengu, or perhaps by the Shiyuumatsu - Ban — or perhaps by a scion of the Iwakura Clan training deep in the mountains, for her features had been twisted by hatred and the agony of her wounds.Or perhaps she even met the oni - masked, sword - bearing doll near the corpse of the giant serpent, and there ended her life's journey. Few among those who fought against the abyss in those days were spared pitch - dark dreams.Those who slew monsters and then became them were hardly the minority.The border between worlds grows fragile, and corruption of this kind is perhaps not merely monodirectional."
                 },
            };

            // The list is returned directly, and the class keeps no reference to it, so the caller
            // owns it from here. As built above, it is never null or empty.
            return weaponAscensionMaterialList;
        }
    }
}
