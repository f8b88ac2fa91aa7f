/*
 * Builds the fixed catalogue of common enemy groups in memory from literals, with no reads from
 * storage. GetData is the only member. Each call constructs ten new CommonEnemyGroup instances in
 * a fixed order. Each instance pairs display text and an Android drawable resource id with one
 * location and the common ascension material the group drops. No state is kept between calls, so
 * no call order is needed, and changes a caller makes to a returned list or its items are not seen
 * by later calls.
 */
using GenshinAssistant.AppDomain.Models.Sources.Enemies;
using System.Collections.Generic;

namespace GenshinAssistant.AppDatabase.Sources
{
    /// <summary>
    /// The class has no fields, so an instance exists only to reach GetData. The entries below use
    /// the partial name AppDomain.Enums, which binds to GenshinAssistant.AppDomain.Enums because
    /// name lookup searches the enclosing GenshinAssistant namespace before compilation-unit
    /// usings. Moving this class to a namespace outside GenshinAssistant would stop those
    /// references from resolving as written.
    /// </summary>
    internal class CommonEnemyGroupData
    {
        /// <summary>
        /// The method is expression-bodied with a target-typed new(), so the whole collection
        /// initializer runs again on every call. Each call allocates a new
        /// List&lt;CommonEnemyGroup&gt; and ten new group objects, and the list keeps the order
        /// written here. Each of the ten entries names a different TypeOfCommonEnemyMaterial value,
        /// so within this list a material leads back to exactly one group. A new entry that reuses
        /// a material already present would end that one-to-one match.
        /// </summary>
        public List<CommonEnemyGroup> GetData() =>
            new()
            {
                new CommonEnemyGroup()
                {
                    // Name holds the plural heading and Group mostly a singular form. Family
                    // gathers related groups, so several entries share one Family string, such as
                    // the three under "Hilichurls" or the two under "Elemental Lifeforms".
                    // Descriptions use "\n\n" escapes for paragraph breaks and \" for quotation
                    // marks inside the text. Location takes one enum value per group.
                    Name = "Slimes",
                    Family = "Elemental Lifeforms",
                    Group = "Slime",
                    Icon = Resource.Drawable.slime,
                    Description = "A pudgy elemental life form.\n\nIt's said that desserts made from slimes of different elements will have incredibly distinctive flavors.",
                    Location = AppDomain.Enums.Location.Teyvat,
                    CommonAscensionMaterialRewarded = AppDomain.Enums.TypeOfCommonEnemyMaterial.Slime
                },
                new CommonEnemyGroup()
                {
                    Name = "Whopperflowers",
                    Group = "Whopperflower",
                    Icon = Resource.Drawable.whopper_flower,
                    Family = "Mystical Beasts",
                    Description = "A bizarre mimetic plant monster that harnesses the elements in combat.\n\nThese plants lurk under the surface and ambush unsuspecting prey. With the passage of years, sufficient nutrition, and the right environment, it could even take root somewhere and grow into a giant tree that sways and spews elemental power...",
                    Location = AppDomain.Enums.Location.Teyvat,
                    CommonAscensionMaterialRewarded = AppDomain.Enums.TypeOfCommonEnemyMaterial.Nectar
                },
                new CommonEnemyGroup()
                {
                    Name = "Floating Fungus",
                    Group = "Floating Fungi",
                    Icon = Resource.Drawable.floating_fungus,
                    Family = "Mystical Beasts",
                    Description = "A spore organism of some intelligence. It possesses extreme adaptability.\n\nIt is said that it tastes awful. However, such fungi have lots of moisture within them, and so can be used as an emergency water source...",
                    Location = AppDomain.Enums.Location.Teyvat,
                    CommonAscensionMaterialRewarded = AppDomain.Enums.TypeOfCommonEnemyMaterial.FungalSpore
                },
                new CommonEnemyGroup()
                {
                    Name = "Hilichurls",
                    Icon = Resource.Drawable.hilichurl,
                    Family = "Hilichurls",
                    Group = "Hilichurl",
                    Description = "Primitive humanoid monsters that can be found all across Teyvat.\n\nMost people have already given up on trying to communicate with the hilichurls, believing that they are monsters simply incapable of communication.",
                    Location = AppDomain.Enums.Location.Teyvat,
                    CommonAscensionMaterialRewarded = AppDomain.Enums.TypeOfCommonEnemyMaterial.Mask
                },
                new CommonEnemyGroup()
                {
                    Name = "Hilichurl Shooters",
                    Icon = Resource.Drawable.hilichurl_shooter,
                    Family = "Hilichurls",
                    Group = "Hilichurl Shooter",
                    Description = "The primitive wandering inhabitants of Teyvat's wildernesses.\n\nHilichurl archers who wield simple crossbows. Hilichurls do not, in truth, possess the craftsmanship needed to build crossbows. As such, it is commonly believed that there is an organization that controls the hilichurls from behind the scenes and furnishes them with equipment and material supplies. The Abyss Mages that often accompany these hilichurls are especially suspicious.",
                    Location = AppDomain.Enums.Location.Teyvat,
                    CommonAscensionMaterialRewarded = AppDomain.Enums.TypeOfCommonEnemyMaterial.Arrowhead
                },
                new CommonEnemyGroup()
                {
                    Name = "Samachurls",
                    Icon = Resource.Drawable.samachurl,
                    Family = "Hilichurls",
                    Group = "Samachurl",
                    Description = "Coming soon.",
                    Location = AppDomain.Enums.Location.Teyvat,
                    CommonAscensionMaterialRewarded = AppDomain.Enums.TypeOfCommonEnemyMaterial.Scroll
                },
                new CommonEnemyGroup()
                {
                    Name = "Fatui Skirmishers",
                    Icon = Resource.Drawable.fatui_skirmisher,
                    Family = "Fatui",
                    Group = "Fatui Skirmisher",
                    Description = "A soldier encased within a Fatui war machine.\n\nThese skirmishers do not question if they shall live or die as they advance into nations far from home to complete advance missions and lay the groundwork for operations to come.\n\nUnlike the elite Mages and Agents, Fatui Skirmishers are soldiers of lesser individual might.\n\nTo complete their tasks and reduce losses in men and material, their tactics are thus more reliant on teamwork.",
                    Location = AppDomain.Enums.Location.Teyvat,
                    CommonAscensionMaterialRewarded = AppDomain.Enums.TypeOfCommonEnemyMaterial.FatuiInsignia
                },
                new CommonEnemyGroup()
                {
                    Name = "Treasure Hoarders",
                    Icon = Resource.Drawable.thoarder,
                    Family = "Treasure Hoarders",
                    Group = "Treasure Hoarder",
                    Description = "A ragtag group of bandits whose traces can be found all across the lands, even in deepest [sic] depths of uncharted domains.\n\nAlthough their main purpose is hunting treasure, they are also known to get rough with unfortunate bystanders who happen to be nearby.\n\nIt's said that the group's founder, Reed Miller, defined the Treasure Hoarders as \"an organization of mutual cooperation\".",
                    Location = AppDomain.Enums.Location.Liyue,
                    CommonAscensionMaterialRewarded = AppDomain.Enums.TypeOfCommonEnemyMaterial.HoarderInsignia
                },
                new CommonEnemyGroup()
                {
                    Name = "Nobushis",
                    Icon = Resource.Drawable.nobushi,
                    Family = "Nobushi",
                    Group = "Nobushi",
                    Description = "Coming soon.",
                    Location = AppDomain.Enums.Location.Inazuma,
                    CommonAscensionMaterialRewarded = AppDomain.Enums.TypeOfCommonEnemyMaterial.Handguard
                },
                new CommonEnemyGroup()
                {
                    Name = "Specters",
                    Icon = Resource.Drawable.specter,
                    Family = "Elemental Lifeforms",
                    Group = "Specter",
                    Description = "A monster born from highly-concentrated elements that can float in the air.\n\nOn the whole, they are little sprites that have a gentle temperament, much like Slimes, but they can sometimes explode into a rage.",
                    Location = AppDomain.Enums.Location.Inazuma,
                    CommonAscensionMaterialRewarded = AppDomain.Enums.TypeOfCommonEnemyMaterial.Spectral
                },
            };
    }
}
