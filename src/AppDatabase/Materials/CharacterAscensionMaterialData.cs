/*
 * Supplies the fixed catalogue of character ascension materials as a freshly built list of
 * CharacterAscensionMaterial objects; nothing is read from storage or cached. GetData builds every
 * entry inline with object initializers, so the data lives entirely in source. Entries come in
 * groups of four sharing one TypeOfCharacterAscensionMaterial, ordered rarity 2 to 5 within each
 * group, and every group except Diamond also sets an Element. Each entry points at an Android
 * drawable through Resource.Drawable, so adding a material also needs a matching image resource or
 * the reference will not compile.
 */
using System;
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Models.Materials;

namespace GenshinAssistant.AppDatabase.Materials
{
    /// <summary>
    /// Declares no fields, so an instance carries no state and GetData yields the same contents
    /// whichever instance calls it and however often. With no access modifier the class is internal
    /// to its assembly.
    /// </summary>
    class CharacterAscensionMaterialData
    {
        /// <summary>
        /// Allocates a new list and 28 new objects on every call, so a caller may sort, filter or
        /// edit what it gets without changing what later calls return, and edits made by one caller
        /// are never seen by another. The order is seven groups (Diamond, Pyro, Hydro, Electro,
        /// Anemo, Cryo, Geo) of four tiers each; for example, the Diamond entries sit at indexes 0
        /// to 3, so the rarity 2 Agnidus entry is at index 4 and the rarity 3 Agnidus entry at
        /// index 5.
        /// </summary>
        public List<CharacterAscensionMaterial> GetData()
        {
            // Each pair of TypeOfCharacterAscensionMaterial and Rarity appears exactly once, so
            // filtering on both yields at most one entry: Vajrada with Rarity 5 matches only
            // Vajrada Amethyst Gemstone, and Diamond with Rarity 2 matches only Brilliant Diamond
            // Sliver. Keeping that pairing unique when adding entries stops a lookup on both keys
            // from finding two matches. The name suffix tracks rarity throughout the list: Sliver
            // is 2, Fragment 3, Chunk 4 and Gemstone 5.
            return new List<CharacterAscensionMaterial>() {

                //Diamond
                new CharacterAscensionMaterial()
                {
                    // The four Diamond entries set no Element, so that property keeps whatever
                    // default its type gives it, while the six elemental groups each name one
                    // element. The Diamond descriptions are identical across all four tiers; in
                    // the elemental groups the rarity 2 entry uses the plain text Character
                    // Ascension Material., and each higher tier's quote begins with the full quote
                    // of the tier below, e.g. the Cryo Chunk text starts with the Cryo Fragment
                    // text. The escaped \" marks put literal quotation marks into the displayed
                    // description.
                    Rarity = 2,
                    Name = "Brilliant Diamond Sliver",
                    Icon = Resource.Drawable.img_app_brilliant_diamond_sliver,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Diamond,
                    Description = "\"Welcome to this world.\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 3,
                    Name = "Brilliant Diamond Fragment",
                    Icon = Resource.Drawable.img_app_brilliant_diamond_fragment,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Diamond,
                    Description = "\"Welcome to this world.\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 4,
                    Name = "Brilliant Diamond Chunk",
                    Icon = Resource.Drawable.img_app_brilliant_diamond_chunk,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Diamond,
                    Description = "\"Welcome to this world.\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 5,
                    Name = "Brilliant Diamond Gemstone",
                    Icon = Resource.Drawable.img_app_brilliant_diamond_gemstone,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Diamond,
                    Description = "\"Welcome to this world.\""
                },

                //Pyro
                new CharacterAscensionMaterial()
                {
                    Rarity = 2,
                    Name = "Agnidus Agate Sliver",
                    Icon = Resource.Drawable.img_app_agnidus_agate_sliver,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Agnidus,
                    Element = AppDomain.Enums.Element.Pyro,
                    Description = "Character Ascension Material."
                },new CharacterAscensionMaterial()
                {
                    Rarity = 3,
                    Name = "Agnidus Agate Fragment",
                    Icon = Resource.Drawable.img_app_agnidus_agate_fragment,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Agnidus,
                    Element = AppDomain.Enums.Element.Pyro,
                    Description = "\"A pilgrimage for a wish; a battle to earn a name...\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 4,
                    Name = "Agnidus Agate Chunk",
                    Icon = Resource.Drawable.img_app_agnidus_agate_chunk,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Agnidus,
                    Element = AppDomain.Enums.Element.Pyro,
                    Description = "\"A pilgrimage for a wish; a battle to earn a name... Burnt to cinders for a dream.\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 5,
                    Name = "Agnidus Agate Gemstone",
                    Icon = Resource.Drawable.img_app_agnidus_agate_gemstone,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Agnidus,
                    Element = AppDomain.Enums.Element.Pyro,
                    Description = "\"A pilgrimage for a wish; a battle to earn a name... Burnt to cinders for a dream. If the intention yet remains, achieved ██'s truth he has.\""
                },

                //Hydro
                new CharacterAscensionMaterial()
                {
                    Rarity = 2,
                    Name = "Varunada Lazurite Sliver",
                    Icon = Resource.Drawable.img_app_varunada_lazurite_sliver,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Varunada,
                    Element = AppDomain.Enums.Element.Hydro,
                    Description = "Character Ascension Material."
                },new CharacterAscensionMaterial()
                {
                    Rarity = 3,
                    Name = "Varunada Lazurite Fragment",
                    Icon = Resource.Drawable.img_app_varunada_lazurite_fragment,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Varunada,
                    Element = AppDomain.Enums.Element.Hydro,
                    Description = "\"My ideals have no stains.\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 4,
                    Name = "Varunada Lazurite Chunk",
                    Icon = Resource.Drawable.img_app_varunada_lazurite_chunk,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Varunada,
                    Element = AppDomain.Enums.Element.Hydro,
                    Description = "\"My ideals have no stains. I must correct you. People here bear no sins in the eyes of the gods...\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 5,
                    Name = "Varunada Lazurite Gemstone",
                    Icon = Resource.Drawable.img_app_varunada_lazurite_gemstone,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Varunada,
                    Element = AppDomain.Enums.Element.Hydro,
                    Description = "\"My ideals have no stains. I must correct you. People here bear no sins in the eyes of the gods... Only laws and the Tribunal can judge someone. They can judge even me. So praise my magnificence and purity.\""
                },

                //Electro
                new CharacterAscensionMaterial()
                {
                    Rarity = 2,
                    Name = "Vajrada Amethyst Sliver",
                    Icon = Resource.Drawable.img_app_vajrada_amethyst_sliver,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vajrada,
                    Element = AppDomain.Enums.Element.Electro,
                    Description = "Character Ascension Material."
                },new CharacterAscensionMaterial()
                {
                    Rarity = 3,
                    Name = "Vajrada Amethyst Fragment",
                    Icon = Resource.Drawable.img_app_vajrada_amethyst_fragment,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vajrada,
                    Element = AppDomain.Enums.Element.Electro,
                    Description = "\"This body is the noblest and most eminent of all in this world.\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 4,
                    Name = "Vajrada Amethyst Chunk",
                    Icon = Resource.Drawable.img_app_vajrada_amethyst_chunk,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vajrada,
                    Element = AppDomain.Enums.Element.Electro,
                    Description = "\"This body is the noblest and most eminent of all in this world. It should hold absolute control over this world.\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 5,
                    Name = "Vajrada Amethyst Gemstone",
                    Icon = Resource.Drawable.img_app_vajrada_amethyst_gemstone,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vajrada,
                    Element = AppDomain.Enums.Element.Electro,
                    Description = "\"This body is the noblest and most eminent of all in this world. It should hold absolute control over this world. It once promised its people a dream: the never-changing 'eternity.'\""
                },

                //Anemo
                new CharacterAscensionMaterial()
                {
                    Rarity = 2,
                    Name = "Vayuda Turquoise Sliver",
                    Icon = Resource.Drawable.img_app_vayuda_turquoise_sliver,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vayuda,
                    Element = AppDomain.Enums.Element.Anemo,
                    Description = "Character Ascension Material."
                },new CharacterAscensionMaterial()
                {
                    Rarity = 3,
                    Name = "Vayuda Turquoise Fragment",
                    Icon = Resource.Drawable.img_app_vayuda_turquoise_fragment,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vayuda,
                    Element = AppDomain.Enums.Element.Anemo,
                    Description = "\"Still, the winds change direction.\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 4,
                    Name = "Vayuda Turquoise Chunk",
                    Icon = Resource.Drawable.img_app_vayuda_turquoise_chunk,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vayuda,
                    Element = AppDomain.Enums.Element.Anemo,
                    Description = "\"Still, the winds change direction. Someday, they will blow towards a brighter future...\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 5,
                    Name = "Vayuda Turquoise Gemstone",
                    Icon = Resource.Drawable.img_app_vayuda_turquoise_gemstone,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vayuda,
                    Element = AppDomain.Enums.Element.Anemo,
                    Description = "\"Still, the winds change direction. Someday, they will blow towards a brighter future... Take my blessings and live leisurely from this day onward.\""
                },

                //Cryo
                new CharacterAscensionMaterial()
                {
                    Rarity = 2,
                    Name = "Shivada Jade Sliver",
                    Icon = Resource.Drawable.img_app_shivada_jade_sliver,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Shivada,
                    Element = AppDomain.Enums.Element.Cryo,
                    Description = "Character Ascension Material."
                },new CharacterAscensionMaterial()
                {
                    Rarity = 3,
                    Name = "Shivada Jade Fragment",
                    Icon = Resource.Drawable.img_app_shivada_jade_fragment,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Shivada,
                    Element = AppDomain.Enums.Element.Cryo,
                    Description = "\"Sorry...\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 4,
                    Name = "Shivada Jade Chunk",
                    Icon = Resource.Drawable.img_app_shivada_jade_chunk,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Shivada,
                    Element = AppDomain.Enums.Element.Cryo,
                    Description = "\"Sorry... to also have you shoulder the grievances of the world.\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 5,
                    Name = "Shivada Jade Gemstone",
                    Icon = Resource.Drawable.img_app_shivada_jade_gemstone,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Shivada,
                    Element = AppDomain.Enums.Element.Cryo,
                    Description = "\"Sorry... to also have you shoulder the grievances of the world. Since you could endure my bitter cold, you must have the desire to burn? Then, burn away the old world for me.\""
                },

                //Geo
                new CharacterAscensionMaterial()
                {
                    Rarity = 2,
                    Name = "Prithiva Topaz Sliver",
                    Icon = Resource.Drawable.img_app_prithiva_topaz_sliver,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Prithiva,
                    Element = AppDomain.Enums.Element.Geo,
                    Description = "Character Ascension Material."
                },new CharacterAscensionMaterial()
                {
                    Rarity = 3,
                    Name = "Prithiva Topaz Fragment",
                    Icon = Resource.Drawable.img_app_prithiva_topaz_fragment,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Prithiva,
                    Element = AppDomain.Enums.Element.Geo,
                    Description = "\"The currencies that flow through this land are my flesh and blood.\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 4,
                    Name = "Prithiva Topaz Chunk",
                    Icon = Resource.Drawable.img_app_prithiva_topaz_chunk,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Prithiva,
                    Element = AppDomain.Enums.Element.Geo,
                    Description = "\"The currencies that flow through this land are my flesh and blood. For thus did I become the guarantor of the people's hard work, wisdom, and future.\""
                },new CharacterAscensionMaterial()
                {
                    Rarity = 5,
                    Name = "Prithiva Topaz Gemstone",
                    Icon = Resource.Drawable.img_app_prithiva_topaz_gemstone,
                    TypeOfCharacterAscensionMaterial = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Prithiva,
                    Element = AppDomain.Enums.Element.Geo,
                    Description = "\"The currencies that flow through this land are my flesh and blood. For thus did I become the guarantor of the people's hard work, wisdom, and future. This is the trust I have placed in them. Betray it, and you taint my blood.\""
                }
            };
        }
    }
}
