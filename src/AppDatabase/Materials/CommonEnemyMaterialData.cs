/*
 * Supplies the fixed catalogue of 30 common enemy drop materials as CommonEnemyMaterial objects
 * written out in code, with nothing read from storage. The single method creates and fills a new
 * list on every call, so no state is shared between calls and nothing has to be called first.
 * Entries come in ten groups of three, one group per TypeOfCommonEnemyMaterial value. Within each
 * group Rarity rises 1, 2, 3 while InventoryOrder is the same for all three. Each Icon is a
 * drawable id from the generated Resource class, and each Description is a verbatim string
 * literal.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Materials;

namespace GenshinAssistant.AppDatabase.Materials
{
    /// <summary>
    /// Declared with no access modifier, so it is internal to its assembly. It has no fields and no
    /// constructor logic, so an instance exists only to reach GetData, and separate instances
    /// return lists with equal contents.
    /// </summary>
    class CommonEnemyMaterialData
    {
        /// <summary>
        /// Builds the list from scratch each time and allocates every entry anew. A caller may
        /// therefore sort, filter or edit the returned list and its items without changing what the
        /// next call returns. The list keeps source order: groups in the order written, lowest
        /// rarity first within each. It is not sorted by InventoryOrder, so a caller that wants
        /// inventory order must sort it. Adding a material means adding an initializer here; the
        /// existing groups keep the three-per-group layout with one shared InventoryOrder.
        /// </summary>
        public List<CommonEnemyMaterial> GetData()
        {
            // The InventoryOrder values used here are 1, 2, 3, 4, 10, 11, 12, 14 and 17. The
            // numbers in between (5 to 9, 13, 15, 16, 18) are used by the elite enemy material
            // groups, so the two lists interleave when merged on that key. The Specters and
            // Floating Fungi groups both use 17, so a sort on InventoryOrder alone leaves them
            // tied, and the sort's tie handling decides their relative order. In most Descriptions
            // the blank line is part of the text and its characters follow the source file's line
            // endings; the three Floating Fungi entries are single paragraphs.
            return new List<CommonEnemyMaterial>()
            {
                // Slime drop
                new CommonEnemyMaterial { Rarity = 1, Name = "Slime Condensate", Icon = Resource.Drawable.slime_condensate,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime , InventoryOrder = 1,
                    Description = @"A thick coating found on slimes.

Most commonly seen material in elemental workshops."},
                new CommonEnemyMaterial { Rarity = 2, Name = "Slime Secretions", Icon = Resource.Drawable.slime_secretions,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime , InventoryOrder = 1,
                    Description = @"Mildly purified slime secretions.

Harmful to the skin. Please avoid direct exposure."},
                new CommonEnemyMaterial { Rarity = 3, Name = "Slime Concentrate", Icon = Resource.Drawable.slime_concentrate,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime , InventoryOrder = 1,
                    Description = @"Concentrated slime essence.

When left on its own, it will begin to move on its own."},


                // Hilichurl drop
                new CommonEnemyMaterial { Rarity = 1, Name = "Damaged Mask", Icon = Resource.Drawable.damaged_mask,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask , InventoryOrder = 2,
                        Description = @"A broken bone mask that once belonged to some hilichurl.

Now more broken than complete, it can no longer perform its primary function."},
                new CommonEnemyMaterial { Rarity = 2, Name = "Stained Mask", Icon = Resource.Drawable.stained_mask,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask, InventoryOrder = 2,
                        Description = @"A bone mask covered in unidentifiable stains and a mysterious odor.

Yet such is the devotion of hilichurls to masks that they will wear it nonetheless."},
                new CommonEnemyMaterial { Rarity = 3, Name = "Ominous Mask", Icon = Resource.Drawable.ominous_mask,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask , InventoryOrder = 2,
                        Description = @"A glossy bone mask with oil markings painted on it, meant to intimidate enemies.

No-one really knows why hilichurls are so fascinated with masks. Some say it's because they don't want to see their own reflections in the water."},

                new CommonEnemyMaterial {Rarity = 1, Name = "Divining Scroll", Icon = Resource.Drawable.divining_scroll,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll , InventoryOrder = 3,
                        Description = @"A scroll that likely relates to some kind of magic.

Exudes an inexplicable but ominous warmth."},
                new CommonEnemyMaterial { Rarity = 2, Name = "Sealed Scroll", Icon = Resource.Drawable.sealed_scroll,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll , InventoryOrder = 3,
                        Description = @"An old scroll lacking in detail and clarity.

By following the images on it, some magical creatures can recreate a small part of its magic."},
                new CommonEnemyMaterial { Rarity = 3, Name = "Forbidden Curse Scroll", Icon = Resource.Drawable.forbidden_curse_scroll,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll , InventoryOrder = 3,
                        Description = @"A scroll inscribed with ancient images.

It is said that few can decipher its meaning, and the few scholars that have all went mad."},

                new CommonEnemyMaterial { Rarity = 1, Name = "Firm Arrowhead", Icon = Resource.Drawable.firm_arrowhead,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead , InventoryOrder = 4,
                        Description = @"A roughly produced arrowhead.

Though unimpressive, neither it nor the bow should be underestimated, for even the bravest knight can be felled by an arrow from the rear."},
                new CommonEnemyMaterial { Rarity = 2, Name = "Sharp Arrowhead", Icon = Resource.Drawable.sharp_arrowhead,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead , InventoryOrder = 4,
                        Description = @"A well-made arrowhead.

Sharp enough to penetrate armor with the ease of a rock through the surface of water."},
                new CommonEnemyMaterial { Rarity = 3, Name = "Weathered Arrowhead", Icon = Resource.Drawable.weathered_arrowhead,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead , InventoryOrder = 4,
                        Description = @"An old arrowhead coated in blood.

The arrowhead has long since lost its sharpness and thus its use as a weapon. However it represents the pride of a hunter and acts as both an amulet and a medal."},

                // Fatui drop
                new CommonEnemyMaterial { Rarity = 1, Name = "Recruit's Insignia", Icon = Resource.Drawable.recruit_insignia,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia , InventoryOrder = 10,
                        Description = @"An insignia to identify the recruits.

Makes one wonder about what the ones joining the Fatui's war machine were thinking."},
                new CommonEnemyMaterial { Rarity = 2, Name = "Sergeant's Insignia", Icon = Resource.Drawable.sergeant_insignia,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia , InventoryOrder = 10,
                        Description = @"An insignia with a different shape to tell the sergeants from new recruits.

Perhaps there are complicated emotions behind it."},
                new CommonEnemyMaterial { Rarity = 3, Name = "Lieutenant's Insignia", Icon = Resource.Drawable.lieutenant_insignia,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia , InventoryOrder = 10,
                        Description = @"An armband to identify officers.

The Fatui possess a colossal army, so there must be something extraordinary about the ones who achieved this rank within the group."},

                // Treasure hoarder drop
                new CommonEnemyMaterial { Rarity = 1, Name = "Treasure Hoarder Insignia", Icon = Resource.Drawable.treasure_hoarder_insignia,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia , InventoryOrder = 11,
                        Description = @"A signet that proudly represents its owner's position as a member of the Treasure Hoarders.

The pursuit of treasure knows no bounds. That said... is being a thief something to be proud of?"},
                new CommonEnemyMaterial { Rarity = 2, Name = "Silver Raven Insignia", Icon = Resource.Drawable.silver_raven_insignia,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia , InventoryOrder = 11,
                        Description = @"A raven insignia used by members of the Treasure Hoarders to identify each other.

The Treasure Hoarders ask for no resume. Anyone who has an insatiable desire for treasure and is backed up by an equal amount of courage can become a worthy member."},
                new CommonEnemyMaterial { Rarity = 3, Name = "Golden Raven Insignia", Icon = Resource.Drawable.golden_raven_insignia,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia , InventoryOrder = 11,
                        Description = @"A raven insignia that symbolizes the pride and the guiding principle of the Treasure Hoarders.

Whether its hidden amidst the vastness of the land or in the depths of the seas, as long as there are treasures to be hunted down, the spirit of Treasure Hoarders, who will stop at nothing to acquire them, will never die."},

                // Whopperflower drop
                new CommonEnemyMaterial { Rarity = 1, Name = "Whopperflower Nectar", Icon = Resource.Drawable.whopperflower_nectar,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Nectar , InventoryOrder = 12,
                        Description = @"Nectar extracted from the stamen of a Whopperflower that contains trace amounts of elements.

The taste of the nectar has a hint of Sweet Flower in it."},
                new CommonEnemyMaterial { Rarity = 2, Name = "Shimmering Nectar", Icon = Resource.Drawable.shimmering_nectar,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Nectar , InventoryOrder = 12,
                        Description = @"Nectar that is full of pure elements.

Scholars generally concur that Whopperflowers are advanced life forms among the elemental plants, but there has yet to be a satisfactory explanation regarding their predatory habits."},
                new CommonEnemyMaterial { Rarity = 3, Name = "Energy Nectar", Icon = Resource.Drawable.energy_nectar,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Nectar , InventoryOrder = 12,
                        Description = @"A thick and sticky honey that is full of energy.

The Whopperflower hunts by tricking its prey, a process it uses to possibly evolve into a more powerful and pure form."},

                new CommonEnemyMaterial { Rarity = 1, Name = "Old Handguard", Icon = Resource.Drawable.old_handguard,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard , InventoryOrder = 14,
                        Description = @"A battle-worn handguard that was once mounted on an Inazuman blade.

For those adept in the art of the sword, the tsuba is a defense from the edge of an opponent's blade. For beginners, it is a defense made for their own right hand, to protect it from itself."},
                new CommonEnemyMaterial { Rarity = 2, Name = "Kageuchi Handguard", Icon = Resource.Drawable.kageuchi_handguard,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard , InventoryOrder = 14,
                        Description = @"A handguard mounded upon a sword of some distinction.

Inazuma has a long tradition of sword-making. When making swords, smiths will often make several different weapons at once, before choosing from among them the ""shinuchi"", or the best weapon, while the others are known as ""kageuchi""."},
                new CommonEnemyMaterial { Rarity = 3, Name = "Famed Handguard", Icon = Resource.Drawable.famed_handguard,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard , InventoryOrder = 14,
                        Description = @"An intricately-made handguard that was mounted upon a famed weapon.

Some believe that swords have souls and lives of their own, and thus deserve their own names. Those who love their blades will be acknowledged by them in turn. But those who see their swords as friends or even lovers should be warned that this relationship is built on death and bloodshed. The passions of those who dance with their blade amid crimson showers must surely be cooled someday by fickle steel."},

                // Specters drop
                new CommonEnemyMaterial { Rarity = 1, Name = "Spectral Husk", Icon = Resource.Drawable.spectral_husk,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Spectral , InventoryOrder = 17,
                        Description = @"An energy core that allows the Specters to float.

It contains a small amount of elemental energy. Most of the rest has already dispersed."},
                new CommonEnemyMaterial { Rarity = 2, Name = "Spectral Heart", Icon = Resource.Drawable.spectral_heart,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Spectral , InventoryOrder = 17,
                        Description = @"An energy core that allows the Specters to float.

These elemental life-forms have strange behavioral patterns and will periodically surge in number before disappearing."},
                new CommonEnemyMaterial { Rarity = 3, Name = "Spectral Nucleus", Icon = Resource.Drawable.spectral_nucleus,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Spectral , InventoryOrder = 17,
                        Description = @"A complete energy core that can sometimes be found after defeating Specters.

There is a debate among those who just have to divide the world into winners and losers: what floats better — a Specter or an Anemo Slime?"},

                // Floating Fungi drop
                new CommonEnemyMaterial { Rarity = 1, Name = "Fungal Spores", Icon = Resource.Drawable.fungal_spores,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FungalSpore , InventoryOrder = 17,
                        Description = @"A small amount of glittering spore powder left behind by Floating Fungi. Seems that a sneeze is all it takes for this powder to vanish without a trace."},
                new CommonEnemyMaterial { Rarity = 2, Name = "Luminescent Pollen", Icon = Resource.Drawable.luminescent_pollen,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FungalSpore , InventoryOrder = 17,
                        Description = @"A small parcel of luminescent Fungal Spore powder, a common medical ingredient in the land of rainforests. Merchants usually sell them in paper packets."},
                new CommonEnemyMaterial { Rarity = 3, Name = "Crystalline Cyst Dust", Icon = Resource.Drawable.crystalline_cyst_dust,
                        TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FungalSpore , InventoryOrder = 17,
                        Description = @"A huge lump of spore powder collected from a structurally complete spore cyst. Put it in an appropriate environment, and the area might be filled with a thriving aggregation of Floating Fungi later..."}
            };
        }
    }
}
