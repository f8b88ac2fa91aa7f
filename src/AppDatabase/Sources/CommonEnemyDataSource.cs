/*
 * Supplies the app's fixed catalogue of common enemies as CommonEnemy records built in code. Each
 * record pairs display text (name, family, group, description) with an Android drawable id for its
 * icon, a Location for where it appears, and the kind of common ascension material it drops.
 * GetData is the only entry point, and the class keeps no state, so calls may come in any order
 * and from any number of callers. The entries are grouped into regions by enemy type, and callers
 * receive them in that source order.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;
using System.Collections.Generic;

namespace GenshinAssistant.AppDatabase.Sources
{
    /// <summary>
    /// Internal class with no fields or constructor logic, so every instance behaves the same and
    /// GetData can be called on a freshly created one. The lore text lives in string literals here,
    /// so changing an entry means editing this class directly.
    /// </summary>
    class CommonEnemyData
    {
        /// <summary>
        /// Each call evaluates the collection initializer again and returns a new List with new
        /// CommonEnemy objects, so one caller sorting, filtering or editing its result never
        /// changes what another call returns. The price is that every record and string
        /// concatenation is rebuilt on each call. Family and Group are plain strings, so grouping
        /// compares exact text: the two Kairagi entries have Family "Kairagi" but Group "Nobushi",
        /// and they fall into different buckets depending on which field is used. Icon ids repeat
        /// across entries; for example, several hilichurl variants share enemy_hilichurl, so Icon
        /// cannot serve as a key.
        /// </summary>
        public List<CommonEnemy> GetData() => new List<CommonEnemy>
        {
            #region Slime
            new CommonEnemy
            {
                // Name is the only short field that differs in every entry, so a lookup by Name
                // finds at most one match, and a new entry needs a name not already used here.
                // Description literals are joined with + exactly as written, with nothing added
                // between them. Breaks and spaces therefore come only from the literals
                // themselves: "\n\n" separates the opening sentence from the lore paragraph, and a
                // part that ends without a space runs straight into the next. Entries whose Nation
                // is Location.Unknown or whose material is TypeOfCommonEnemyMaterial.Unknown, such
                // as the fungus and the Unusual Hilichurl, still sit in the same list, so callers
                // see them alongside the others.
                Name = "Anemo Slime",
                Icon = Resource.Drawable.enemy_anemo_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "A small monster created by the coalescing of Anemo dispersed throughout nature.\n\n" +
                "It is able to float in the air due to the power of Anemo.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Cryo Slime",
                Icon = Resource.Drawable.enemy_cryo_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "A small monster created through the coagulation of Cryo in the natural environment.\n\n" +
                "Competitors once spread malicious rumors that the Dawn Winery used Cryo Slimes to control the temperature of their wine cellar and preserve the quality of their alcohol.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Dendro Slime",
                Icon = Resource.Drawable.enemy_dendro_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "A slime that has undergone ecological changes due to abundant Dendro in its environment.\n\n" +
                "It has also taken on the weaknesses of the Dendro element, and will burn intensely the moment it meets a bright flame.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Electro Slime",
                Icon = Resource.Drawable.enemy_electro_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "A small monster created by the coalescing of Electro dispersed throughout nature.\n\n" +
                "According to analyses, the jumping of Electro Slimes reflects the electric potential difference in the ground. In areas brimming over with Electro, their unusual movements can be observed and used to avoid danger.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Geo Slime",
                Icon = Resource.Drawable.enemy_geo_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "Small monsters created through the buildup of Geo within the earth.\n\n" +
                "Generally speaking, the crust of the earth is filled with Geo energy. Geo Slimes that are formed this way have a similarly \"down-to-earth\" sort of feeling.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Hydro Slime",
                Icon = Resource.Drawable.enemy_hydro_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "A small monster created by the sedimentation of Hydro dispersed throughout nature.\n\n" +
                "Legend has it that some people would use Hydro Slimes as an emergency water source, packing them in preparation for travels through dry regions or deep domains." +
                "But due to the high concentration of Hydro within these slimes, direct ingestion is, in fact, harmful to the human body.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Pyro Slime",
                Icon = Resource.Drawable.enemy_pyro_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "A small monster created by the sedimentation of Pyro dispersed throughout nature.\n\n" +
                "Its intelligence is very basic, but its uses are just as broad–well, for hilichurls, that is.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Large Anemo Slime",
                Icon = Resource.Drawable.enemy_large_anemo_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "A monster created by the coalescing of Anemo dispersed throughout nature.\n\n" +
                "Owing to being comprised of a greater concentration of Anemo, their flotation abilities are stronger than that of Anemo Slimes. " +
                "The hilichurls living out in the wilds have made use of this special characteristic, creating special vehicles that use Large Anemo Slimes " +
                "as a form of locomotion to transport goods from unknown sources.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Large Cryo Slime",
                Icon = Resource.Drawable.enemy_large_cryo_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "A monster created through the coagulation of Cryo in the natural environment.\n\n" +
                "These slimes can use the abundant Cryo energies within themselves to freeze the moisture in the atmosphere and form a protective shell around themselves. " +
                "They can also utilize a similar principle to freeze the water around them. On some level, this can be considered to be the freest species of slime, as it can cross oceans and seas with ease.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Large Dendro Slime",
                Icon = Resource.Drawable.enemy_large_dendro_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "A slime that has undergone ecological changes due to abundant Dendro in its environment.\n\n" +
                "There are some who see it as something similar to the Whopperflowers, hiding its true form to trick and hunt its prey, and some regard it as a slime that has been parasitized by some special plant. " +
                "From this point of view, might some cultures also see these slimes as having some special medicinal value?",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Large Electro Slime",
                Icon = Resource.Drawable.enemy_large_electro_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "A monster created by the coalescing of Electro dispersed throughout nature.\n\n" +
                "Due to the abundant Electro within its form, it will deliver an electric shock to its surroundings from time to time. " +
                "At present, some have attempted to harness this energy to aid in production activities. Perhaps some new science will be born from this...?",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Mutant Electro Slime",
                Icon = Resource.Drawable.enemy_mutant_electro_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "A monster created by the coalescing of Electro dispersed throughout nature.\n\n" +
                "Electro Slimes can undergo mutations to become a bright yellow. Due to the abundant Electro within its form, " +
                "it will deliver an electric shock to its surroundings from time to time, and it can even cause nearby Electro Slimes to release electric arcs. This arc lightning will not bounce between purple Electro Slimes, which shows that Electro Slimes have two different polarities.\n\n" +
                "One wonders if some great new science could emerge from the study of such phenomena...",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Large Geo Slime",
                Icon = Resource.Drawable.enemy_large_geo_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "Monsters created through the buildup of Geo within the earth.\n\n" +
                "They can harden the energy within their bodies into a carapace of stone that protects them and prevents damage. " +
                "The legend of a \"Golden Geo Slime King\" once circulated among the Treasure Hoarders. They believed that since gemstones and ores have Geo energy in them, Geo Slimes, which also contain Geo energy, may also be a type of gemstone or ore.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Large Hydro Slime",
                Icon = Resource.Drawable.enemy_large_hydro_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "A monster created by the sedimentation of Hydro dispersed throughout nature.\n\n" +
                "A larger and more powerful Hydro Slime that can create bubbles to entrap its enemies. It is said that they can grow to truly staggering sizes if given an energy-rich environment." +
                "Eyewitnesses have supposedly seen Hydro Slimes as large as a small mound in Wolvendom.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            new CommonEnemy
            {
                Name = "Large Pyro Slime",
                Icon = Resource.Drawable.enemy_large_pyro_slime,
                Family = "Elemental Lifeforms",
                Group = "Slime",
                Description = "A monster created by the sedimentation of Pyro dispersed throughout nature.\n\n" +
                "Though its intelligence has not increased with its size, it is very hot. During dry seasons, it can cause wildfires. It will spit forth blazing fireballs when angered, and will turn dark when it is feeling down. A most expressive slime, indeed.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Slime
            },
            #endregion
            #region Whopperflower
            new CommonEnemy
            {
                Name = "Cryo Whopperflower",
                Icon = Resource.Drawable.enemy_cryo_whopperflower,
                Family = "Mystical Beasts",
                Group = "Whopperflower",
                Description = "A mimetic plant monster that appears out of nowhere and uses Cryo in combat.\n\n" +
                "These plants lurk under the surface and ambush unsuspecting prey. With the passage of years, sufficient nutrition, and the right environment, it could even take root somewhere and grow into a giant Cryo Regisvine...",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Nectar
            },
            new CommonEnemy
            {
                Name = "Electro Whopperflower",
                Icon = Resource.Drawable.enemy_electro_whopperflower,
                Family = "Mystical Beasts",
                Group = "Whopperflower",
                Description = "Energetic mimetic Plant monsters that use Electro to attack their prey.\n\n" +
                "When fully-charged with Electro energy, they can unleash a strong electric current from their crowns. As such, some researchers have tried to apply them in other areas...",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Nectar
            },
            new CommonEnemy
            {
                Name = "Pyro Whopperflower",
                Icon = Resource.Drawable.enemy_pyro_whopperflower,
                Family = "Mystical Beasts",
                Group = "Whopperflower",
                Description = "A mimetic plant monster that attacks without warning and uses Pyro to hunt its prey.\n\n" +
                "The world of Teyvat plays host to plants infused with the elements. Having gained a measure of intellect, their \"nutritional needs\" have also greatly increased...",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Nectar
            },
            #endregion
            #region Fungi
            new CommonEnemy
            {
                Name = "Floating Hydro Fungus",
                Icon = Resource.Drawable.enemy_floating_hydro_fungus,
                Family = "Mystical Beasts",
                Group = "Floating Fungi",
                Description = "A spore organism of some intelligence. It possesses extreme adaptability.\n\n" +
                "It is said that it tastes awful. However, such fungi have lots of moisture within them, and so can be used as an emergency water source...",
                Nation = Location.Unknown,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.FungalSpore
            },
            #endregion
            #region Specter
            new CommonEnemy
            {
                Name = "Anemo Specter",
                Icon = Resource.Drawable.enemy_anemo_specter,
                Family = "Elemental Lifeforms",
                Group = "Specter",
                Description = "A monster birthed from a high concentration of Anemo that can float in the air.\n\n" +
                "As reason might dictate, monsters made from coalesced Anemo already come equipped with the ability to float. As such, their petal-like wings are most likely to be a mimetic organ first and foremost.",
                Nation = Location.Inazuma,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Spectral
            },
            new CommonEnemy
            {
                Name = "Geo Specter",
                Icon = Resource.Drawable.enemy_geo_specter,
                Family = "Elemental Lifeforms",
                Group = "Specter",
                Description = "A monster birthed from a high concentration of Geo that can float in the air.\n\n" +
                "Geo Specters mimic the fruit of certain plants when their wings are closed together. As such, they are held by some ancient tales to be the fruit of a giant tree in the sky, and are regarded as having mysterious medical value.",
                Nation = Location.Inazuma,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Spectral
            },
            new CommonEnemy
            {
                Name = "Hydro Specter",
                Icon = Resource.Drawable.enemy_hydro_specter,
                Family = "Elemental Lifeforms",
                Group = "Specter",
                Description = "A monster birthed from a high concentration of Hydro that can float in the air.\n\n" +
                "On moonlit nights, Hydro Specters will give off a ghostly glow as they float by the riverbank. Their furtive forms are often mistaken by passers-by for wandering spirits, which has " +
                "made them mainstays in quite a few folktales.",
                Nation = Location.Inazuma,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Spectral
            },
            #endregion
            #region Hilichurl
            new CommonEnemy
            {
                Name = "Hilichurl",
                Icon = Resource.Drawable.enemy_hilichurl,
                Family = "Hilichurls",
                Group = "Hilichurl",
                Description = "Primitive humanoid monsters that can be found all across Teyvat.\n\n" +
                "Most people have already given up on trying to communicate with the hilichurls, believing that they are monsters simply incapable of communication.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Mask
            },
            new CommonEnemy
            {
                Name = "Hilichurl Fighter",
                Icon = Resource.Drawable.enemy_hilichurl,
                Family = "Hilichurls",
                Group = "Hilichurl",
                Description = "The primitive wandering inhabitants of Teyvat's wildernesses.\n" +
                "Ill-tempered warriors for their tribes, they are simple - minded believers in the power of brute force." +
                "If their muscles grow strong enough and their strength great enough, then one day they too shall raise up a great shield and become a mitachurl... Or will they ? ",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Mask
            },
            new CommonEnemy
            {
                Name = "Hilichurl Berserker",
                Icon = Resource.Drawable.enemy_pyro_hilichurl_grenadier,
                Family = "Hilichurls",
                Group = "Hilichurl",
                Description = "The primitive wandering inhabitants of Teyvat's wildernesses.\n\n" +
                "These hilichurls wield flaming clubs and charge with reckless abandon to chase intruding adventurers off. Most wildfires in the grasslands or forests are not actually caused by a certain special Knight, but due to the actions of these hilichurls.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Mask
            },
            new CommonEnemy
            {
                Name = "Wooden Shield Hilichurl Guard",
                Icon = Resource.Drawable.enemy_hilichurl,
                Family = "Hilichurls",
                Group = "Hilichurl Guards",
                Description = "The primitive wandering inhabitants of Teyvat's wildernesses.\n\n" +
                "Hilichurl warriors who have wooden shields. These shields are not only sturdy defense tools but also treasured items within the tribe. According to many reports, hilichurls will often charge at travelers making camp to cook and will snatch their pot lids after chasing them away.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Mask
            },
            new CommonEnemy
            {
                Name = "Rock Shield Hilichurl Guard",
                Icon = Resource.Drawable.enemy_hilichurl,
                Family = "Hilichurls",
                Group = "Hilichurl",
                Description = "The primitive wandering inhabitants of Teyvat's wildernesses.\n\n" +
                "Hardy hilichurls who have congregated in a region where Geo energies are abundant. Their impregnable shields have layers of rocky growths on them.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Mask
            },
            new CommonEnemy
            {
                Name = "Ice Shield Hilichurl Guard",
                Icon = Resource.Drawable.enemy_hilichurl,
                Family = "Hilichurl",
                Group = "Hilichurl",
                Description = "The primitive wandering inhabitants of Teyvat's wildernesses.\n\n" +
                "Hilichurls display a strong sense of adaptability to their surroundings. In icy environments, they come up with ways and means to fashion this hard ice into shields to protect themselves.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Mask
            },
            new CommonEnemy
            {
                Name = "Cryo Hilichurl Grenadier",
                Icon = Resource.Drawable.enemy_cryo_hilichurl_grenadier,
                Family = "Hilichurls",
                Group = "Hilichurl",
                Description = "The primitive wandering inhabitants of Teyvat's wildernesses.\n\n" +
                "Hilichurls have discovered the use of Cryo Slimes in effectively keeping food fresh. Hilichurls have surprising amounts of wisdom in the practical use of Slimes, whether it be the use of Pyro and Cryo slimes to make Exploding Barrels, or the use of Anemo Slimes in vehicles... Perhaps this is their way of adapting to their hard lot in life.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Mask
            },
            new CommonEnemy
            {
                Name = "Electro Hilichurl Grenadier",
                Icon = Resource.Drawable.enemy_electro_hilichurl_grenadier,
                Family = "Hilichurls",
                Group = "Hilichurl",
                Description = "The primitive wandering inhabitants of Teyvat's wildernesses.\n\n" +
                "Electro Slimes don't seem to have as many applications as Pyro Slimes or Anemo Slimes in the benighted lives of the Hilichurls. Perhaps one day they may discover the flow of Elements between Electro Slime and Mutant Electro Slime and make some great progress...?",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Mask
            },
            new CommonEnemy
            {
                Name = "Pyro Hilichurl Grenadier",
                Icon = Resource.Drawable.enemy_pyro_hilichurl_grenadier,
                Family = "Hilichurls",
                Group = "Hilichurl",
                Description = "The primitive wandering inhabitants of Teyvat's wildernesses.\n\n" +
                "These sneaky fellows are skilled in the use of Pyro Slimes, using them as weapons to attack intruders.Skilled grenadiers may be able to destroy four wooden dummies in a single throw.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Mask
            },
            new CommonEnemy
            {
                Name = "Hilichurl Shooter",
                Icon = Resource.Drawable.enemy_hilichurl,
                Family = "Hilichurls",
                Group = "Hilichurl Shooter",
                Description = "The primitive wandering inhabitants of Teyvat's wildernesses.\n\n" +
                "Hilichurl archers who wield simple crossbows. Hilichurls do not, in truth, possess the craftsmanship needed to build crossbows." +
                "As such, it is commonly believed that there is an organization that controls the hilichurls from behind the scenes and furnishes them with equipment and material supplies. The Abyss Mages that often accompany these hilichurls are especially suspicious.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Arrowhead
            },
            new CommonEnemy
            {
                Name = "Cryo Hilichurl Shooter",
                Icon = Resource.Drawable.enemy_cryo_hilichurl_grenadier,
                Family = "Hilichurls",
                Group = "Hilichurl Shooter",
                Description = "The primitive wandering inhabitants of Teyvat's wildernesses.\n\n" +
                "These archers wield simple crossbows, and unmelting ice shrouds their arrowheads." +
                "It is said that wounds caused by these arrowheads heal very slowly, as the cold will slow the circulation of blood.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Arrowhead
            },
            new CommonEnemy
            {
                Name = "Electro Hilichurl Shooter",
                Icon = Resource.Drawable.enemy_electro_hilichurl_grenadier,
                Family = "Hilichurls",
                Group = "Hilichurl Shooter",
                Description = "The primitive wandering inhabitants of Teyvat's wildernesses.\n\n" +
                "These archers wield simple crossbows, and their arrowheads are crafted from carved Electro Crystals that will deliver an electric shock upon impact.They say that hilichurl archers of exceptional skill can fire five crossbow bolts at once–a most impressive feat indeed.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Arrowhead
            },
            new CommonEnemy
            {
                Name = "Pyro Hilichurl Shooter",
                Icon = Resource.Drawable.enemy_pyro_hilichurl_grenadier,
                Family = "Hilichurls",
                Group = "Hilichurl Shooter",
                Description = "The primitive wandering inhabitants of Teyvat's wildernesses.\n\n" +
                "These archers wield simple crossbows, and their arrowheads are coated with a thin layer of flammable material that can set their targets on fire.El Musk of the previous generation believed that this is an innovation by brighter hilichurls who wished to cook their game after hunting it.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Arrowhead
            },
            new CommonEnemy
            {
                Name = "Anemo Samachurl",
                Icon = Resource.Drawable.enemy_anemo_samachurl,
                Family = "Hilichurls",
                Group = "Samachurl",
                Description = "A wizened, mumbling hilichurl, one that spreads the message of Anemo.\n\n" +
                "Hilichurls especially gifted in commanding the elements who often reach the zenith of their skill in their twilight years. Their ability to command the flowing winds stems from dark, forgotten memories.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Scroll
            },
            new CommonEnemy
            {
                Name = "Cryo Samachurl",
                Icon = Resource.Drawable.enemy_cryo_samachurl,
                Family = "Hilichurls",
                Group = "Samachurl",
                Description = "A wizened, mumbling hilichurl, one that calls upon the bite of Cryo.\n\n" +
                "Hilichurls especially gifted in commanding the elements who often reach the zenith of their skill in their twilight years. These shamans remember the frosty chants and are even more skilled in the art of using them to entrap their foes.",
                Nation = Location.Dragonspine,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Scroll
            },
            new CommonEnemy
            {
                Name = "Dendro Samachurl",
                Icon = Resource.Drawable.enemy_dendro_samachurl,
                Family = "Hilichurls",
                Group = "Samachurl",
                Description = "A wizened, mumbling hilichurl, one that awakens the might of Dendro.\n\n" +
                "Hilichurls especially gifted in commanding the elements who often reach the zenith of their skill in their twilight years.A grudge stirs beneath that mask, and poison ivy sprouts as hateful whispers issue forth from it.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Scroll
            },
            new CommonEnemy
            {
                Name = "Electro Samachurl",
                Icon = Resource.Drawable.enemy_electro_samachurl,
                Family = "Hilichurls",
                Group = "Samachurl",
                Description = "A wizened, mumbling Hilichurl, one that prays to Electro. Hilichurls especially gifted in commanding elements who often reach the zenith of their skill in their twilight years. Since they possess such advanced skill in creating electricity and summoning thunder, you may as well use the crackling sound to compose an elegy.",
                Nation = Location.Inazuma,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Scroll
            },
            new CommonEnemy
            {
                Name = "Geo Samachurl",
                Icon = Resource.Drawable.enemy_geo_samachurl,
                Family = "Hilichurls",
                Group = "Samachurl",
                Description = "A wizened, mumbling hilichurl, one that listens to the strength of Geo.\n\n" +
                "Hilichurls especially gifted in commanding the elements who often reach the zenith of their skill in their twilight years. To the persevering mountains, these old hilichurls are but children, but their memories and experiences have guided them towards gaining power over rock and stone.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Scroll
            },
            new CommonEnemy
            {
                Name = "Hydro Samachurl",
                Icon = Resource.Drawable.enemy_hydro_samachurl,
                Family = "Hilichurls",
                Group = "Samachurl",
                Description = "A wizened, mumbling hilichurl, one that chants of the power of Hydro.\n\n" +
                "Hilichurls especially gifted in commanding the elements who often reach the zenith of their skill in their twilight years. What sort of life would lead to such simple creatures being able to summon water and rains?",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Scroll
            },
            new CommonEnemy
            {
                Name = "Unusual Hilichurl",
                Icon = Resource.Drawable.enemy_unusual_hilichurl,
                Family = "Hilichurls",
                Group = "Unusual Hilichurl",
                Description = "\"Homu, homu, mimi domu!\"",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Unknown
            },
            #endregion
            #region Fatui
            new CommonEnemy
            {
                Name = "Anemoboxer Vanguard",
                Icon = Resource.Drawable.enemy_fatui_anemoboxer_vanguard,
                Family = "Fatui",
                Group = "Fatui Skirmisher",
                Description = "A skirmisher armed with the ability to manipulate Anemo and heal their comrades.\n\n" +
                "They departed from their motherland and did so for its sake. They left their family, yet gained allies to stick through thick and thin with.\n\n" +
                "—Perhaps such thoughts are what get them through the unscrupulous work that their missions entail.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.FatuiInsignia
            },
            new CommonEnemy
            {
                Name = "Electrohammer Vanguard",
                Icon = Resource.Drawable.enemy_fatui_electrohammer_vanguard,
                Family = "Fatui",
                Group = "Fatui Skirmisher",
                Description = "A sturdily-build skirmisher armed with an Electro-powered war-hammer.\n\n" +
                "As a Fatui soldier, one has access to munificent resources: salaries, armaments, and supplies.\n\n" +
                "But at the same time, it also means much time away from home and family and putting one's life in the hands of comrades one has never met.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.FatuiInsignia
            },
            new CommonEnemy
            {
                Name = "Cryogunner Legionnaire",
                Icon = Resource.Drawable.enemy_fatui_cryogunner_legionnaire,
                Family = "Fatui",
                Group = "Fatui Skirmisher",
                Description = "A soldier encased within a Fatui war machine.\n\n" +
                "Armed with equipment that can control the elements to a certain extent, their guns are capable of firing jets of frost. " +
                "Though this may confer elemental power beyond the ken of ordinary humans, that power may yet to come at a price...",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.FatuiInsignia
            },
            new CommonEnemy
            {
                Name = "Geochanter Bracer",
                Icon = Resource.Drawable.enemy_fatui_geochanter_bracer,
                Family = "Fatui",
                Group = "Fatui Skirmisher",
                Description = "A skirmisher with the ability to generate a Geo Shield and defend their allies.\n\n" +
                "Unlike the elite Mages and Agents, Fatui Skirmishers are soldiers of lesser individual might.\n\n" +
                "To complete their tasks and reduce losses in men and materiel, their tactics are thus more reliant on teamwork.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.FatuiInsignia
            },
            new CommonEnemy
            {
                Name = "Hydrogunner Legionnaire",
                Icon = Resource.Drawable.enemy_fatui_hydrogunner_legionnaire,
                Family = "Fatui",
                Group = "Fatui Skirmisher",
                Description = "A soldier encased within a Fatui war machine.\n\n" +
                "Armed with equipment that can control the elements to a certain extent, their guns are capable of firing jets of water. " +
                "These skirmishers do not question if they shall live or die as they advance into nations far from home to complete advance missions and lay the groundwork for operations to come.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.FatuiInsignia
            },
            new CommonEnemy
            {
                Name = "Pyroslinger Bracer",
                Icon = Resource.Drawable.enemy_fatui_pyroslinger_bracer,
                Family = "Fatui",
                Group = "Fatui Skirmisher",
                Description = "A Fatui soldier who wields a flaming gun.\n\n" +
                "Skirmisher weapons can control the elements to a certain extent, and their combat tactics utilize elemental reactions.\n\n" +
                "Their ordnance and knowledge of squad-based combat thus constitute no small threat in battle.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.FatuiInsignia
            },
            #endregion
            #region Treasure Hoarder
            new CommonEnemy
            {
                Name = "Treasure Hoarder Cryo Potioneer",
                Icon = Resource.Drawable.enemy_treasure_hoarder_cryo_potioneer,
                Family = "Treasure Hoarders",
                Group = "Treasure Hoarder",
                Description = "A member of decentralized criminal organization that has footprints all over the continent and even deep within unknown domains.\n\n" +
                "Cryo Potioneers are quite welcome sight amongst the Treasure Hoarders due to their elixirs having the ability to rapidly cool things down. Even out in the wild where there are no Mist Flowers to be found, they can have some cold liquor to make merry with.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.HoarderInsignia
            },
            new CommonEnemy
            {
                Name = "Treasure Hoarder Electro Potioneer",
                Icon = Resource.Drawable.enemy_treasure_hoarder_electro_potioneer,
                Family = "Treasure Hoarders",
                Group = "Treasure Hoarder",
                Description = "A member of decentralized criminal organization that has footprints all over the continent and even deep within unknown domains.\n\n" +
                "\"Potioneer\" is the nickname given to members of the Treasure Hoarder organization who know how to brew up dangerous chemicals.\n\n" +
                "\"What? Did you think this treasure has 'Adventurers' Guild' written all over it or something?\"\n" +
                "\n—A certain Treasure Hoarder Potioneer during a confrontation with adventurers",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.HoarderInsignia},
            new CommonEnemy
            {
                Name = "Treasure Hoarder Hydro Potioneer",
                Icon = Resource.Drawable.enemy_treasure_hoarder_hydro_potioneer,
                Family = "Treasure Hoarders",
                Group = "Treasure Hoarder",
                Description = "A member of decentralized criminal organization that has footprints all over the continent and even deep within unknown domains.\n\n" +
                "They say that some Treasure Hoarder Potioneers used to be charlatans who would wander villages, towns, and cities, hawking their special blends of elixirs, holy waters, and the like. " +
                "These cure-alls certainly seem to serve better in combat than they ever did in chicanery.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.HoarderInsignia},
            new CommonEnemy
            {
                Name = "Treasure Hoarder Pyro Potioneer",
                Icon = Resource.Drawable.enemy_treasure_hoarder_pyro_potioneer,
                Family = "Treasure Hoarders",
                Group = "Treasure Hoarder",
                Description = "A member of decentralized criminal organization that has footprints all over the continent and even deep within unknown domains.\n\n" +
                "Risk-takers who utilize their knowledge of chemistry to mix volatile and flammable brews that aid in their comrades' dastardly deeds.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.HoarderInsignia
            },
            new CommonEnemy
            {
                Name = "Treasure Hoarder Crusher",
                Icon = Resource.Drawable.enemy_treasure_hoarder_crusher,
                Family = "Treasure Hoarders",
                Group = "Treasure Hoarder",
                Description = "A member of decentralized criminal organization that has footprints all over the continent and even deep within unknown domains.\n\n" +
                "This one was originally a miner — one who, even with the allowance they were provided with after the closure of the Chasm, ended up with the Treasure Hoarders for various reasons.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.HoarderInsignia
            },
            new CommonEnemy
            {
                Name = "Treasure Hoarder Gravedigger",
                Icon = Resource.Drawable.enemy_treasure_hoarder_gravedigger,
                Family = "Treasure Hoarders",
                Group = "Treasure Hoarder",
                Description = "A member of decentralized criminal organization that has footprints all over the continent and even deep within unknown domains.\n\n" +
                "\"They say that we stand on the shoulders of giants. That means digging up the accumulated wealth of our forebears, taking them with us, and... " +
                "uh, returning them to the economic cycle! What a noble endeavor, am I right?\"\n" +
                "\n—A certain Treasure Hoarder Gravedigger, while delving deep into a ruin",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.HoarderInsignia
            },
            new CommonEnemy
            {
                Name = "Treasure Hoarder Marksman",
                Icon = Resource.Drawable.enemy_treasure_hoarder_marksman,
                Family = "Treasure Hoarders",
                Group = "Treasure Hoarder",
                Description = "A member of decentralized criminal organization that has footprints all over the continent and even deep within unknown domains.\n\n" +
                "Though they are called \"marksmen\", this name has an undercurrent of mockery to it, as they use crossbows instead of bows, which require a long period of training to use. " +
                "It must be said that even hilichurls know how to operate a crossbow." +
                "Just point the wider end at the enemy, pull the trigger, and bam — that's all there is to it.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.HoarderInsignia
            },
            new CommonEnemy
            {
                Name = "Treasure Hoarder Scout",
                Icon = Resource.Drawable.enemy_treasure_hoarder_scout,
                Family = "Treasure Hoarders",
                Group = "Treasure Hoarder",
                Description = "A member of decentralized criminal organization that has footprints all over the continent and even deep within unknown domains.\n\n" +
                "Theirs is the legwork and the tailing of targets." +
                "They usually wind up in criminal circles due to poverty or lack of education, but they don't seem to have gotten any richer after choosing a life of crime...",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.HoarderInsignia
            },
            new CommonEnemy
            {
                Name = "Treasure Hoarder Handyman",
                Icon = Resource.Drawable.enemy_treasure_hoarder_handyman,
                Family = "Treasure Hoarders",
                Group = "Treasure Hoarder",
                Description = "A member of decentralized criminal organization that has footprints all over the continent and even deep within unknown domains.\n\n" +
                "These members do physical work and are lower on the pecking order." +
                "They are often laughed at for their physique — but when the gang comes under attack, they get a chance to show their unexpectedly high strength and agility.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.HoarderInsignia
            },
            new CommonEnemy
            {
                Name = "Treasure Hoarder Pugilist",
                Icon = Resource.Drawable.enemy_treasure_hoarder_pugilist,
                Family = "Treasure Hoarders",
                Group = "Treasure Hoarder",
                Description = "A member of decentralized criminal organization that has footprints all over the continent and even deep within unknown domains.\n\n" +
                "Passionate about battle and muscles, they are quite picky about food and will often boast of the benefits of having fine musculature, leading to some dissatisfaction from their fellow Treasure Hoarders.",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.HoarderInsignia
            },
            new CommonEnemy
            {
                Name = "Treasure Hoarder Seaman",
                Icon = Resource.Drawable.enemy_treasure_hoarder_seaman,
                Family = "Treasure Hoarders",
                Group = "Treasure Hoarder",
                Description = "A member of decentralized criminal organization that has footprints all over the continent and even deep within unknown domains.\n\n" +
                "\"Stealing? What do you mean, stealing? It's re-discovery, I tell you — the return of treasure to those who appreciate it! Makes every happy, to boot! How great is that, eh?\"\n" +
                "\n—A certain Treasure Hoarder Seaman, in response to a question posed by a doubtful recruit",
                Nation = Location.Teyvat,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.HoarderInsignia
            },
            #endregion
            #region Nobushi
            new CommonEnemy
            {
                Name = "Nobushi: Hitsukeban",
                Icon = Resource.Drawable.enemy_nobushi_hitsukeban,
                Family = "Nobushi",
                Group = "Nobushi",
                Description = "Samurai who have fallen into banditry. Though they are called the Nobushi, they do not have a centralized organization.\n\n" +
                "They not only possess highly advanced sword skills, but can also carry out flame powder attacks using the elements. Objectively speaking, perhaps this method of winning goes against the path of a martial artist.\n" +
                "\nSometimes they even collude with the Treasure Hoarders or Fatui out of a greed for wealth — or simply to survive.",
                Nation = Location.Inazuma,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Handguard
            },
            new CommonEnemy
            {
                Name = "Nobushi: Jintouban",
                Icon = Resource.Drawable.enemy_nobushi_jintouban,
                Family = "Nobushi",
                Group = "Nobushi",
                Description = "Samurai who have fallen into banditry. Though they are called the Nobushi, they do not have a centralized organization.\n\n" +
                "Having pursued the path of a martial artist for a long time, they possess highly advanced sword skills but no longer use them for good.\n" +
                "\nSometimes, they even collude with the Treasure Hoarders or Fatui out of a greed for wealth — or simply to survive.",
                Nation = Location.Inazuma,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Handguard
            },
            new CommonEnemy
            {
                Name = "Nobushi: Kikouban",
                Icon = Resource.Drawable.enemy_nobushi_kikouban,
                Family = "Nobushi",
                Group = "Nobushi",
                Description = "Samurai who have fallen into banditry. Though they are called the Nobushi, they do not have a centralized organization.\n\n" +
                "They possess highly-advanced sword skills and also use crossbows to ambush opponents, using any means to win." +
                "Those who have abandoned the title of a martial artist often abandon their dignity as well.\n" +
                "\nSometimes they even collude with the Treasure Hoarders or Fatui out of a greed for wealth — or simply to survive.",
                Nation = Location.Inazuma,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Handguard
            },
            new CommonEnemy
            {
                Name = "Kairagi: Dancing Thunder",
                Icon = Resource.Drawable.enemy_kairagi_dancingthunder,
                Family = "Kairagi",
                Group = "Nobushi",
                Description = "Samurai who have fallen into banditry.\n\n" +
                "They possess highly advanced martial art skills but found no use for them for various reasons. Out of desperation, they have fallen onto the path of evil." +
                "They use paper seals, created from a Kannagara art that has been lost for centuries, to infuse their blades with the power of lightning.",
                Nation = Location.Inazuma,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Handguard
            },
            new CommonEnemy
            {
                Name = "Kairagi: Fiery Might",
                Icon = Resource.Drawable.enemy_kairagi_fierymight,
                Family = "Kairagi",
                Group = "Nobushi",
                Description = "Samurai who have fallen into banditry.\n\n" +
                "They practiced martial arts since they were young, but lost the opportunity to serve the people due to certain reasons and turned from the righteous path. " +
                "Their blade's edges are not cold like ordinary steel, but instead burn with a bitter flame. " +
                "They seem to have used paper seals, created from a lost Kannagara art, to set the blades afire.",
                Nation = Location.Inazuma,
                CommonAscensionMaterialRewarded=TypeOfCommonEnemyMaterial.Handguard
            }
            #endregion
        };
    }
}
