/*
 * Provides the fixed catalogue of elite enemy groups, built in memory from literals each time
 * GetData runs. Each of the eleven entries pairs a name, family, group, drawable id and single
 * location with the TypeOfEliteEnemyMaterial the group yields for weapon ascension. The class
 * holds no state, and every call returns new objects, so there is no required call order and
 * nothing is shared between callers.
 */
using GenshinAssistant.AppDomain.Models.Sources.Enemies;
using System.Collections.Generic;

namespace GenshinAssistant.AppDatabase.Sources
{
    /// <summary>
    /// As in the common enemy data, AppDomain.Enums resolves through the enclosing GenshinAssistant
    /// namespace. The class must stay inside that namespace for these references to bind as
    /// written.
    /// </summary>
    internal class EliteEnemyGroupData
    {
        /// <summary>
        /// Each call allocates a new List&lt;EliteEnemyGroup&gt; and eleven new groups in the order
        /// shown. Unlike the common enemy list, materials here do not map back to one group.
        /// TypeOfEliteEnemyMaterial.Bone is set on both Geovishaps and Bathysmal Vishaps, so a
        /// search for groups by material can return two matches. A search that stops at the first
        /// match returns Geovishaps, because it comes earlier. The other nine materials appear once
        /// each.
        /// </summary>
        public List<EliteEnemyGroup> GetData() =>
            new()
            {
                new EliteEnemyGroup()
                {
                    // WeaponAscensionMaterialsRewarded holds one TypeOfEliteEnemyMaterial value
                    // per entry, not an ORed set like the domain rewards. Family links related
                    // entries by exact string, so the three "Fatui" entries share one value, as do
                    // the two "The Abyss" entries. Bathysmal Vishaps is the only entry located in
                    // Enkanomiya, and Mitachurls the only one in Mondstadt. Descriptions use
                    // "\n\n" for paragraph breaks and \" for quotation marks inside the text.
                    Name = "Mitachurls",
                    Family = "Hilichurl",
                    Group = "Mitachurl",
                    Location = AppDomain.Enums.Location.Mondstadt,
                    Icon = Resource.Drawable.mitachurl,
                    Description = "The most formidable warriors of the Hilichurl tribes.\n\nFighting and eating meat are the two most important things to Hilichurls, because those are what make them grow stronger. All young Hilichurls dream of growing up to become a big and strong Mitachurl, because that way they can eat more meat, and fight more battles.",
                    WeaponAscensionMaterialsRewarded = AppDomain.Enums.TypeOfEliteEnemyMaterial.Horn
                },
                new EliteEnemyGroup()
                {
                    Name = "Abyss Mages",
                    Family = "The Abyss",
                    Group = "Abyss Mage",
                    Location = AppDomain.Enums.Location.Teyvat,
                    Icon = Resource.Drawable.abyss_mage,
                    Description = "Abyss creatures who can command the power of the elements in combat to a certain extent.\n\nFor unknown reasons, abyss mages are able to communicate with the hilichurls, thus enabling them to manipulate their minds easily. They say abyss mages utter a long-forgotten language from which they draw magical power.",
                    WeaponAscensionMaterialsRewarded = AppDomain.Enums.TypeOfEliteEnemyMaterial.LeyLine
                },
                new EliteEnemyGroup()
                {
                    Name = "Ruin Automatons",
                    Family = "Automaton",
                    Group = "Ruin Automaton",
                    Location = AppDomain.Enums.Location.Teyvat,
                    Icon = Resource.Drawable.ruin_automaton,
                    Description = "An ancient humanoid war machine.\n\nThey are said to be remnants from a lost ancient nation. Some believe that they were developed not as war machines, but as protectors of the ruins.\n\nThough that hypothesis does not explain why would they choose to employ explosive weaponry inside the very ruins they are supposed to protect...",
                    WeaponAscensionMaterialsRewarded = AppDomain.Enums.TypeOfEliteEnemyMaterial.RuinChaos
                },
                new EliteEnemyGroup()
                {
                    Name = "Fatui Cicin Mages",
                    Family = "Fatui",
                    Group = "Fatui Cicin Mage",
                    Location = AppDomain.Enums.Location.Teyvat,
                    Icon = Resource.Drawable.fatui_cicin_mage,
                    Description = "A Fatui mage who can command Cicins in battle.\n\nSimilarly to the way that Cicins go crazy for Mist Grass, Cicin Mages take great pleasure in toying with their prey.\n\nThey seem to wander the land aimlessly, as if compelled by some unknown duty.",
                    WeaponAscensionMaterialsRewarded = AppDomain.Enums.TypeOfEliteEnemyMaterial.MistGrass
                },
                new EliteEnemyGroup()
                {
                    Name = "Fatui Pyro Agents",
                    Family = "Fatui",
                    Group = "Fatui Pyro Agent",
                    Location = AppDomain.Enums.Location.Liyue,
                    Icon = Resource.Drawable.fatui_pyro_agent,
                    Description = "A Fatui secret agent. The duty of a Fatui agent is to settle debts — but not only those of a monetary or goods-in-kind nature.\n\nThey also ensure dues are paid when it comes to the principle of \"an eye for an eye\". If there is one thing the Fatui are not known for, it is leniency, and whoever dares to oppose them will invoke the full force of their wrath upon them.",
                    WeaponAscensionMaterialsRewarded = AppDomain.Enums.TypeOfEliteEnemyMaterial.Sacrificial
                },
                new EliteEnemyGroup()
                {
                    Name = "Geovishaps",
                    Family = "Mystical Beast",
                    Group = "Geovishap",
                    Location = AppDomain.Enums.Location.Liyue,
                    Icon = Resource.Drawable.geovishap,
                    Description = "A young vishap with a hard Geo exoskeleton.\n\nVishaps are exceptionally agile creatures that one would be wise not to underestimate in battle. Experts from Sumeru Academia believe that they become dragons when fully grown. By avoiding predators and natural disasters, perhaps they can even live long enough to become formidable beasts that reign over entire mountains.",
                    WeaponAscensionMaterialsRewarded = AppDomain.Enums.TypeOfEliteEnemyMaterial.Bone
                },
                new EliteEnemyGroup()
                {
                    Name = "Bathysmal Vishaps",
                    Family = "Mystical Beast",
                    Group = "Bathysmal Vishaps",
                    Location = AppDomain.Enums.Location.Enkanomiya,
                    Icon = Resource.Drawable.bathysmal_vishap,
                    Description = "A mighty race of vishaps that dwell within the deep seas.\n\nThat they hate light is not due to an overly fragile sense of sight. Instead, it is because they have had the selfless sunlight and the surface world taken from them that they refuse to countenance man-made light.",
                    WeaponAscensionMaterialsRewarded = AppDomain.Enums.TypeOfEliteEnemyMaterial.Bone
                },
                new EliteEnemyGroup()
                {
                    Name = "Ruin Sentinels",
                    Family = "Automatons",
                    Group = "Ruin Sentinel",
                    Location = AppDomain.Enums.Location.Inazuma,
                    Icon = Resource.Drawable.ruin_sentinel,
                    Description = "Coming soon.",
                    WeaponAscensionMaterialsRewarded = AppDomain.Enums.TypeOfEliteEnemyMaterial.SentinelChaos
                },
                new EliteEnemyGroup()
                {
                    Name = "Mirror Maidens",
                    Family = "Fatui",
                    Group = "Fatui Mirror Maiden",
                    Location = AppDomain.Enums.Location.Inazuma,
                    Icon = Resource.Drawable.mirror_maiden,
                    Description = "A Fatui mage who came command a Hydro Mirror in battle.\n\nHer posture is highly dignified, as if she is one who worships a god.\n\nThe Hydro Mirror she manipulates lures those enchanted by her to willingly fall for her illusion. Nothing seems to escape her ears.No one knows what those covered eyes have seen, what kind of obsession might be reflected in them...",
                    WeaponAscensionMaterialsRewarded = AppDomain.Enums.TypeOfEliteEnemyMaterial.Prism
                },
                new EliteEnemyGroup()
                {
                    Name = "Wolves of the Rift",
                    Family = "Rifthound",
                    Group = "Wolves of the Rift",
                    Location = AppDomain.Enums.Location.Teyvat,
                    Icon = Resource.Drawable.wolves_of_the_rift,
                    Description = "A beast with monstrous blood that is capable of eroding the boundaries of the world. They were created by \"Gold.\" They do display certain biological behaviors similar to those of real wolves. Perhaps they feel jealousy towards these their \"next of kin,\" and dream of replacing them someday.",
                    WeaponAscensionMaterialsRewarded = AppDomain.Enums.TypeOfEliteEnemyMaterial.Concealed
                },
                new EliteEnemyGroup()
                {
                    Name = "Shadowy Husks",
                    Family = "The Abyss",
                    Group = "Shadowy Husks",
                    Location = AppDomain.Enums.Location.Teyvat,
                    Icon = Resource.Drawable.shadowy_husks,
                    Description = "Once upon a time, these were knights of the realm and carriers of significant status. The long years and a curse seems to have robbed them of their reason and memory. Now, all that remains within that armor is the will to \"fight for something, someone, and some matter.\"\n\nDepending on how much wear and tear they have undergone, they are by turns known as \"Shadowy Husks\" or \"Black Serpent Knights.\"",
                    WeaponAscensionMaterialsRewarded = AppDomain.Enums.TypeOfEliteEnemyMaterial.Statuette
                },
            };
    }
}
