/*
 * Supplies the fixed catalogue of 30 elite enemy drop materials as EliteEnemyMaterial objects
 * written out in code, with no outside data source. The one method creates and fills a new list on
 * each call, so calls share no state and have no required order. Entries form ten groups of three,
 * one per TypeOfEliteEnemyMaterial value, with Rarity rising 2, 3, 4 inside a group. All three
 * members of a group share one InventoryOrder. These values fill the numbers the common enemy list
 * leaves free, so both lists can be merged into one inventory sequence by that key.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Materials;

namespace GenshinAssistant.AppDatabase.Materials
{
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly. It holds no fields, so every
    /// instance returns the same contents and an instance serves only as a way to call GetData.
    /// </summary>
    class EliteEnemyMaterialData
    {
        /// <summary>
        /// Returns a newly built list on each call, so changes a caller makes to the list or its
        /// entries never reach later callers. Entries appear in the order written, not sorted by
        /// InventoryOrder. For example, the Bone group (13) is written before SentinelChaos (15)
        /// and Prism (16), and the Horn group (5) comes first. Rarity here runs from 2 to 4, one
        /// step above the common enemy tiers of 1 to 3, so a combined list can be told apart by
        /// rarity range only together with the material type.
        /// </summary>
        public List<EliteEnemyMaterial> GetData()
        {
            // InventoryOrder values here are 5, 6, 7, 8, 9, 13, 15, 16 and 18. The Concealed and
            // Statuette groups both use 18, so sorting by InventoryOrder alone leaves those six
            // entries tied, and their relative order depends on how the sort treats ties. Inside
            // these verbatim strings a doubled quote stands for one quote character; "debts" in
            // the Inspector's knife text is an example. Only the last two groups contain a
            // blank-line paragraph break, and that break uses the source file's line-ending
            // characters.
            return new List<EliteEnemyMaterial>()
            {
                // Hilichurl Brute
                new EliteEnemyMaterial { Rarity = 2, Name = "Heavy Horn", Icon = Resource.Drawable.heavy_horn,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn , InventoryOrder = 5,
                        Description = @"A crude horn used by hilichurls to warn each other. Given the damage to the horn, it won't be warning anyone any time soon."},
                new EliteEnemyMaterial { Rarity = 3, Name = "Black Bronze Horn", Icon = Resource.Drawable.black_bronze_horn,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn , InventoryOrder = 5,
                        Description = @"A metallic monster horn that can only be obtained from especially strong hilichurls, since blowing on the horn takes real strength."},
                new EliteEnemyMaterial { Rarity = 4, Name = "Black Crystal Horn", Icon = Resource.Drawable.black_crystal_horn,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn , InventoryOrder = 5,
                        Description = @"A metallic horn with an ominous shine decorated with black crystals of an unknown source. It has hardly been used at all. It is likely a ceremonial item of the hilichurls'."},

                new EliteEnemyMaterial { Rarity = 2, Name = "Dead Ley Line Branch", Icon = Resource.Drawable.dead_leyline_branch,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine , InventoryOrder = 6,
                        Description = @"Fragile branches from deep within the earth. Even after years of age, from beneath it's mottled surface you can see that its power is not yet entirely lost."},
                new EliteEnemyMaterial { Rarity = 3, Name = "Dead Ley Line Leaves", Icon = Resource.Drawable.dead_leyline_leaves,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine , InventoryOrder = 6,
                        Description = @"A twig from deep within the earth. Though it is far from where it once lay, its leaves still pulsate with energy."},
                new EliteEnemyMaterial { Rarity = 4, Name = "Ley Line Sprouts", Icon = Resource.Drawable.leyline_sprouts,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine , InventoryOrder = 6,
                        Description = @"It is said that there was a great tree whose roots once spread out to every corner of the world, and this branch is said to be part of it. It is almost if it was never broken off and taken far away, for its vitality is such that it still sprouts new leaves even now."},

                // Ruin Grader, Ruin Hunter,Ruin Scout and Ruin Sentinel drop
                new EliteEnemyMaterial { Rarity = 2, Name = "Chaos Device", Icon = Resource.Drawable.chaos_device,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos , InventoryOrder = 7,
                        Description = @"Comes from ancient defunct relic structures. A part that once held the structure together. It's aesthetically-pleasing engineering is quite exquisite."},
                new EliteEnemyMaterial { Rarity = 3, Name = "Chaos Circuit", Icon = Resource.Drawable.chaos_circuit,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos , InventoryOrder = 7,
                        Description = @"Comes from ancient defunct relic structures. Was once a logic circuit responsible for movement functions. Sadly, no-one is able to make sense of how it worked."},
                new EliteEnemyMaterial { Rarity = 4, Name = "Chaos Core", Icon = Resource.Drawable.chaos_core,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos , InventoryOrder = 7,
                        Description = @"Comes from ancient defunct relic structures. The core that once drove a mechanical beast. Should you come to understand its workings and reproduce it, you could perhaps change the world."},

                new EliteEnemyMaterial { Rarity = 2, Name = "Mist Grass Pollen", Icon = Resource.Drawable.mist_grass_pollen,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass , InventoryOrder = 8,
                        Description = @"Strange spores created by Mist Grass in enclosed spaces. They are the Cicins' favorite food."},
                new EliteEnemyMaterial { Rarity = 3, Name = "Mist Grass", Icon = Resource.Drawable.mist_grass,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass , InventoryOrder = 8,
                        Description = @"Well-preserved Mist Grass. Some would take advantage of the Cicins' love for the Mist Grass to control them."},
                new EliteEnemyMaterial { Rarity = 4, Name = "Mist Grass Wick", Icon = Resource.Drawable.mist_grass_wick,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass , InventoryOrder = 8,
                        Description = @"A rare bundle of Mist Grass that gives off a faint glow. Those who carry it invite both the Cicins and misfortune."},

                new EliteEnemyMaterial { Rarity = 2, Name = "Hunter's Sacrificial Knife", Icon = Resource.Drawable.hunters_sacrificial_knife,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial , InventoryOrder = 9,
                        Description = @"A sharp alloy weapon. Though its owner has been lost, it still reflects a disturbingly cold light."},
                new EliteEnemyMaterial { Rarity = 3, Name = "Agent's Sacrificial Knife", Icon = Resource.Drawable.agents_sacrificial_knife,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial , InventoryOrder = 9,
                        Description = @"An oddly-shaped weapon made with superior Snezhnayan technology that once belonged to a senior agent. Proper training is required for using this strange weapon."},
                new EliteEnemyMaterial { Rarity = 4, Name = "Inspector's Sacrificial Knife", Icon = Resource.Drawable.inspectors_sacrificial_knife,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial , InventoryOrder = 9,
                        Description = @"In the hands of its lord, this fierce weapon has handled many ""debts"". No-one has eyes in the back of their heads, and this weapon and its related techniques are designed around that weakness."},

                // Geovishap drop
                new EliteEnemyMaterial { Rarity = 2, Name = "Fragile Bone Shard", Icon = Resource.Drawable.fragile_bone_shard,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Bone , InventoryOrder = 13,
                        Description = @"A bone shard once carried by a Geovishap Hatchling. Although they are quite fragile, they seem to still harbor some indescribable power."},
                new EliteEnemyMaterial { Rarity = 3, Name = "Sturdy Bone Shard", Icon = Resource.Drawable.sturdy_bone_shard,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Bone , InventoryOrder = 13,
                        Description = @"A fragment of an unknown creature's bones that appear to be prized by Geovishap Hatchlings for some reason. The fragment appears to be quite aged. Despite being dragon-like beasts with no spoken language, they still seem to have some sort of special affection for these bone shards."},
                new EliteEnemyMaterial { Rarity = 4, Name = "Fossilized Bone Shard", Icon = Resource.Drawable.fossilized_bone_shard,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Bone , InventoryOrder = 13,
                        Description = @"A fossilized bone fragment sometimes found after defeating Geovishap Hatchlings. Geovishap Hatchlings all dream of growing into great dragons one day. They see these fossils as dragon bones and greatly cherish them, perhaps because they too hope to attain the dragons' longevity and power."},

                // Automaton drop
                new EliteEnemyMaterial { Rarity = 2, Name = "Chaos Gear", Icon = Resource.Drawable.chaos_gear,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.SentinelChaos , InventoryOrder = 15,
                        Description = @"Comes from a now-inactive ancient Ruin machine. This is the energy source of that biomimetic mechanism."},
                new EliteEnemyMaterial { Rarity = 3, Name = "Chaos Axis", Icon = Resource.Drawable.chaos_axis,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.SentinelChaos , InventoryOrder = 15,
                        Description = @"Comes from a now-inactive ancient Ruin machine. Even the great techniques and unknown power of this device must come to nothing should the machine that contained them ever fail to maintain structural integrity."},
                new EliteEnemyMaterial { Rarity = 4, Name = "Chaos Oculus", Icon = Resource.Drawable.chaos_oculus,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.SentinelChaos , InventoryOrder = 15,
                        Description = @"Comes from a now-inactive ancient Ruin machine. The ""Ruin"" part of the name comes from the areas where they are most active. However, Ruin machines actually have little in common with the detritus in which they are often found. In the ancient past, these ruins were once part of a civilization mighty enough to almost touch the dome of the firmament, while ""ruin"" still waits in the deep places of the earth, awaiting the order to arise and tread all kingdoms underfoot."},

                new EliteEnemyMaterial { Rarity = 2, Name = "Dismal Prism", Icon = Resource.Drawable.dismal_prism,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Prism , InventoryOrder = 16,
                        Description = @"This was once a prism that could polarize light, but has grown dull through the passing of years."},
                new EliteEnemyMaterial { Rarity = 3, Name = "Crystal Prism", Icon = Resource.Drawable.crystal_prism,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Prism , InventoryOrder = 16,
                        Description = @"A prism that can bend light. Illusory images can be made using such prisms, giving such devices — in a manner of speaking — the power to sway human hearts."},
                new EliteEnemyMaterial { Rarity = 4, Name = "Polarizing Prism", Icon = Resource.Drawable.polarizing_prism,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Prism , InventoryOrder = 16,
                        Description = @"A prism that can bend light. In the darkness, these prisms can spread thin light into a wider area. Perhaps this is due to this quirk that these prisms can grant a measure of peace to those whose hearts are oft shrouded in darkness."},

                // Riftwolf drop
                new EliteEnemyMaterial { Rarity = 2, Name = "Concealed Claw", Icon = Resource.Drawable.concealed_claw,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Concealed , InventoryOrder = 18,
                        Description = @"Residual body tissue left behind by one of the Riftwolves.

By ordinary logic, these objects, so alien to this world, should not have remained behind after these abnormal creatures were excised from the land."},
                new EliteEnemyMaterial { Rarity = 3, Name = "Concealed Unguis", Icon = Resource.Drawable.concealed_unguis,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Concealed , InventoryOrder = 18,
                        Description = @"Body tissue left behind by one of the Riftwolves.

Though they are quite wondrous indeed, these hunting hounds of ""Alfisol"" are nothing of note before Durin of ""Humus."""},
                new EliteEnemyMaterial { Rarity = 4, Name = "Concealed Talon", Icon = Resource.Drawable.concealed_talon,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Concealed , InventoryOrder = 18,
                        Description = @"A sharp nail left behind by one of the Riftwolves.

All the marvels in the world must pale before ""Cretaceus,"" the greatest work of them all."},

                new EliteEnemyMaterial { Rarity = 2, Name = "Gloomy Statuette", Icon = Resource.Drawable.gloomy_statuette,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Statuette , InventoryOrder = 18,
                        Description = @"An idol made in the likeness of some unknown person.

Even though this carving has seen many years pass, it still has not been damaged in any way. It seems that its previous owner must have cherished it like some holy icon."},
                new EliteEnemyMaterial { Rarity = 3, Name = "Dark Statuette", Icon = Resource.Drawable.dark_statuette,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Statuette , InventoryOrder = 18,
                        Description = @"An idol made in the likeness of some unknown, one-eyed person.

You can feel a strange warmth emanating from within as you hold onto it, like the shoulder of a dear friend. Perhaps this icon can indeed give people who understand its significance the courage to carry on."},
                new EliteEnemyMaterial { Rarity = 4, Name = "Deathly Statuette", Icon = Resource.Drawable.deathly_statuette,
                        TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Statuette , InventoryOrder = 18,
                        Description = @"A one-eyed carving that emanates an ominous energy, with no indication of what it's made of.

As you gaze upon this idol, you can almost hear a strange, comforting whisper... ""See, my child. All that lies under the throne of heaven shall be destroyed by upheaval. The eternal peace of the pitch-dark void shall embrace us all."""}
            };
        }
    }
}
