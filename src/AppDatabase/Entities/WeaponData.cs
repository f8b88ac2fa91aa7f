/*
 * Builds the in-memory weapon catalogue as one long list of Weapon initializers. GetData is the
 * only method; it reads no state and creates a fresh list and fresh Weapon objects on every call,
 * so changes a caller makes to the result are not seen by the next call. Entries are grouped by
 * TypeOfWeapon in the order Sword, Claymore, Polearm, Catalyst, Bow. Within each group Rarity
 * never falls, running from 3 up to 5. The featured and pool lists in WishBannerData use the same
 * strings as the Name values here.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Entities;

namespace GenshinAssistant.AppDatabase.Entities
{
    internal partial class WeaponData
    {
        /// <summary>
        /// Empty constructor; with no fields to set, every instance yields identical data from
        /// GetData.
        /// </summary>
        public WeaponData() {}

        /// <summary>
        /// Returns the whole catalogue as one list with no key or index, so finding a weapon means
        /// scanning it, for instance by matching Name. Effect text shared by several weapons is
        /// copied into each entry: the "Windfall" strings appear on every Favonius weapon, and
        /// "Golden Majesty" appears on Summit Shaper, The Unforged, Vortex Vanquisher and Memory of
        /// Dust. Editing that text therefore means repeating the edit in each copy.
        /// </summary>
        public List<Weapon> GetData()
        {
            // Each call allocates the full list again, including every description list, so
            // repeated calls build identical but separate copies. In RefinementDescriptions, index
            // 0 holds the rank 1 text. Most entries list five ranks, but Sword of Descension and
            // Predator list one, so a rank lookup must check the count first. The numbers are
            // plain text and nothing computes them. In Cool Steel they step 12, 15, 18, 21, 24:
            // the base plus a quarter of it per rank, so rank 3 is 12 × (1 + 2 × 0.25) = 18.
            return new List<Weapon>
            {
                new Weapon
                {
                    // This first entry shows the shape every entry follows. Icon takes a generated
                    // Resource.Drawable identifier, so an image resource of that name must exist
                    // for the project to build. Rarity is a plain int, from 3 to 5 in this list.
                    // Stat is free text such as "ATK", "CRIT DMG" or "Energy Recharge" rather than
                    // an enum, so spelling alone tells stats apart. Series, the material fields
                    // and TypeOfWeapon use enums. Quotes inside Description and effect strings are
                    // escaped as \".
                    Name = "Cool Steel",
                    Icon = Resource.Drawable.image_weapon_cool_steel,
                    Rarity = 3,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A reliable steel-forged weapon that serves as a testament to the many adventures of its old owner.",
                    RefinementTitle = "Bane of Water and Ice",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases DMG against opponents affected by Hydro or Cryo by 12%.",
                        "Increases DMG against opponents affected by Hydro or Cryo by 15%.",
                        "Increases DMG against opponents affected by Hydro or Cryo by 18%.",
                        "Increases DMG against opponents affected by Hydro or Cryo by 21%.",
                        "Increases DMG against opponents affected by Hydro or Cryo by 24%.",
                    }
                },
                new Weapon
                {
                    Name = "Harbinger of Dawn",
                    Icon = Resource.Drawable.image_weapon_harbinger_of_dawn,
                    Rarity = 3,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "A sword that once shone like the sun. The wielder of this sword will be blessed with a \"feel-good\" buff. The reflectiveness of the sword itself has faded due to excessive use.",
                    RefinementTitle = "Vigorous",
                    RefinementDescriptions = new List<string>
                    {
                        "When HP is above 90%, increases CRIT Rate by 14%.",
                        "When HP is above 90%, increases CRIT Rate by 17.5%.",
                        "When HP is above 90%, increases CRIT Rate by 21%.",
                        "When HP is above 90%, increases CRIT Rate by 24.5%.",
                        "When HP is above 90%, increases CRIT Rate by 28%.",
                    }
                },
                new Weapon
                {
                    Name = "Fillet Blade",
                    Icon = Resource.Drawable.image_weapon_fillet_blade,
                    Rarity = 3,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia,
                    Description = "A sharp filleting knife. The blade is long, thin, and incredibly sharp.",
                    RefinementTitle = "Gash",
                    RefinementDescriptions = new List<string>
                    {
                        "On hit, has a 50% chance to deal 240% ATK DMG to a single target. Can only occur once every 15s.",
                        "On hit, has a 50% chance to deal 280% ATK DMG to a single target. Can only occur once every 14s.",
                        "On hit, has a 50% chance to deal 320% ATK DMG to a single target. Can only occur once every 13s.",
                        "On hit, has a 50% chance to deal 360% ATK DMG to a single target. Can only occur once every 12s.",
                        "On hit, has a 50% chance to deal 400% ATK DMG to a single target. Can only occur once every 11s.",
                    }
                },
                new Weapon
                {
                    Name = "Skyrider Sword",
                    Icon = Resource.Drawable.image_weapon_skyrider_sword,
                    Rarity = 3,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Skyrider,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A reliable steel sword. The legendary Skyrider once tried to ride it as a flying sword... again.",
                    RefinementTitle = "Determination",
                    RefinementDescriptions = new List<string>
                    {
                        "Using an Elemental Burst grants a 12% increase in ATK and Movement SPD for 15s.",
                        "Using an Elemental Burst grants a 15% increase in ATK and Movement SPD for 15s.",
                        "Using an Elemental Burst grants a 18% increase in ATK and Movement SPD for 15s.",
                        "Using an Elemental Burst grants a 21% increase in ATK and Movement SPD for 15s.",
                        "Using an Elemental Burst grants a 24% increase in ATK and Movement SPD for 15s.",
                    }
                },
                new Weapon
                {
                    Name = "Dark Iron Sword",
                    Icon = Resource.Drawable.image_weapon_dark_iron_sword,
                    Rarity = 3,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia,
                    Description = "A perfectly ordinary iron sword, just slightly darker than most.",
                    RefinementTitle = "Overloaded",
                    RefinementDescriptions = new List<string>
                    {
                        "Upon causing an Overloaded, Superconduct, Electro-Charged, or an Electro-infused Swirl reaction, ATK is increased by 20% for 12s.",
                        "Upon causing an Overloaded, Superconduct, Electro-Charged, or an Electro-infused Swirl reaction, ATK is increased by 25% for 12s.",
                        "Upon causing an Overloaded, Superconduct, Electro-Charged, or an Electro-infused Swirl reaction, ATK is increased by 30% for 12s.",
                        "Upon causing an Overloaded, Superconduct, Electro-Charged, or an Electro-infused Swirl reaction, ATK is increased by 35% for 12s.",
                        "Upon causing an Overloaded, Superconduct, Electro-Charged, or an Electro-infused Swirl reaction, ATK is increased by 40% for 12s.",
                    }
                },
                new Weapon
                {
                    Name = "Traveler's Handy Sword",
                    Icon = Resource.Drawable.image_weapon_travelers_handy_sword,
                    Rarity = 3,
                    Stat = "DEF",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll,
                    Description = "A handy steel sword which contains survival items such as flint, a whetstone, and a bit of thread.",
                    RefinementTitle = "Journey",
                    RefinementDescriptions = new List<string>
                    {
                        "Each Elemental Orb or Particle collected restores 1% HP.",
                        "Each Elemental Orb or Particle collected restores 1.25% HP.",
                        "Each Elemental Orb or Particle collected restores 1.5% HP.",
                        "Each Elemental Orb or Particle collected restores 1.75% HP.",
                        "Each Elemental Orb or Particle collected restores 2% HP.",
                    }
                },
                new Weapon
                {
                    Name = "Favonius Sword",
                    Icon = Resource.Drawable.image_weapon_favonius_sword,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Favonius,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "A standard-issue longsword of the Knights of Favonius. When wielded by a skilled user in conjunction with the power of the wind, it can slice through almost anything.",
                    RefinementTitle = "Windfall",
                    RefinementDescriptions = new List<string>
                    {
                        "CRIT Hits have a 60% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 12s.",
                        "CRIT Hits have a 70% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 10.5s.",
                        "CRIT Hits have a 80% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 9s.",
                        "CRIT Hits have a 90% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 7.5s.",
                        "CRIT Hits have a 100% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 6s.",
                    }
                },
                new Weapon
                {
                    Name = "Sacrificial Sword",
                    Icon = Resource.Drawable.image_weapon_sacrificial_sword,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Sacrificial,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia,
                    Description = "A ceremonial sword that has become petrified over time. The trinkets on it are still visible. It grants the wielder the power to withstand the winds of time.",
                    RefinementTitle = "Composed",
                    RefinementDescriptions = new List<string>
                    {
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 40% chance to end its own CD. Can only occur once every 30s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 50% chance to end its own CD. Can only occur once every 26s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 60% chance to end its own CD. Can only occur once every 22s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 70% chance to end its own CD. Can only occur once every 19s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 80% chance to end its own CD. Can only occur once every 16s.",
                    }
                },
                new Weapon
                {
                    Name = "The Flute",
                    Icon = Resource.Drawable.image_weapon_the_flute,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.WanderersTroupe,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "A sword designed to also function as a musical instrument. The sword was once part of the Wanderer's Troupe, whose songs roused both warriors and bards alike.",
                    RefinementTitle = "Chord",
                    RefinementDescriptions = new List<string>
                    {
                        "Normal or Charged Attacks grant a Harmonic on hits. Gaining 5 Harmonics triggers the power of music and deals 100% ATK DMG to surrounding opponents. Harmonics last up to 30s, and a maximum of 1 can be gained every 0.5s.",
                        "Normal or Charged Attacks grant a Harmonic on hits. Gaining 5 Harmonics triggers the power of music and deals 125% ATK DMG to surrounding opponents. Harmonics last up to 30s, and a maximum of 1 can be gained every 0.5s.",
                        "Normal or Charged Attacks grant a Harmonic on hits. Gaining 5 Harmonics triggers the power of music and deals 150% ATK DMG to surrounding opponents. Harmonics last up to 30s, and a maximum of 1 can be gained every 0.5s.",
                        "Normal or Charged Attacks grant a Harmonic on hits. Gaining 5 Harmonics triggers the power of music and deals 175% ATK DMG to surrounding opponents. Harmonics last up to 30s, and a maximum of 1 can be gained every 0.5s.",
                        "Normal or Charged Attacks grant a Harmonic on hits. Gaining 5 Harmonics triggers the power of music and deals 200% ATK DMG to surrounding opponents. Harmonics last up to 30s, and a maximum of 1 can be gained every 0.5s.",
                    }
                },
                new Weapon
                {
                    Name = "The Alley Flash",
                    Icon = Resource.Drawable.image_weapon_the_alley_flash,
                    Rarity = 4,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Alley,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia,
                    Description = "A sword that once belonged to the Lone Ranger of the Alleys, a hero who roamed the back streets of Mondstadt in search of the true meaning of chivalry.",
                    RefinementTitle = "Itinerant Hero",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases DMG dealt by the character equipping this weapon by 12%. Taking DMG disables this effect for 5s.",
                        "Increases DMG dealt by the character equipping this weapon by 15%. Taking DMG disables this effect for 5s.",
                        "Increases DMG dealt by the character equipping this weapon by 18%. Taking DMG disables this effect for 5s.",
                        "Increases DMG dealt by the character equipping this weapon by 21%. Taking DMG disables this effect for 5s.",
                        "Increases DMG dealt by the character equipping this weapon by 24%. Taking DMG disables this effect for 5s.",
                    }
                },
                new Weapon
                {
                    Name = "The Black Sword",
                    Icon = Resource.Drawable.image_weapon_the_black_sword,
                    Rarity = 4,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll,
                    Description = "A jet-black sword that once belonged to a nameless knight who fought for justice. Its edge has never lost its keenness.",
                    RefinementTitle = "Justice",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases DMG dealt by Normal and Charged Attacks by 20%. Additionally, regenerates 60% of ATK as HP when Normal and Charged Attacks score a CRIT Hit. This effect can occur once every 5s.",
                        "Increases DMG dealt by Normal and Charged Attacks by 25%. Additionally, regenerates 70% of ATK as HP when Normal and Charged Attacks score a CRIT Hit. This effect can occur once every 5s.",
                        "Increases DMG dealt by Normal and Charged Attacks by 30%. Additionally, regenerates 80% of ATK as HP when Normal and Charged Attacks score a CRIT Hit. This effect can occur once every 5s.",
                        "Increases DMG dealt by Normal and Charged Attacks by 35%. Additionally, regenerates 90% of ATK as HP when Normal and Charged Attacks score a CRIT Hit. This effect can occur once every 5s.",
                        "Increases DMG dealt by Normal and Charged Attacks by 40%. Additionally, regenerates 100% of ATK as HP when Normal and Charged Attacks score a CRIT Hit. This effect can occur once every 5s.",
                    }
                },
                new Weapon
                {
                    Name = "Blackcliff Longsword",
                    Icon = Resource.Drawable.image_weapon_blackcliff_longsword,
                    Rarity = 4,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Blackcliff,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "A sword made of a special \"blackstone\" mined from the Blackcliffs of Liyue. Its dark blade still seems to carry the heat of the forge.",
                    RefinementTitle = "Press the Advantage",
                    RefinementDescriptions = new List<string>
                    {
                        "After defeating an opponent, ATK is increased by 12% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 15% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 18% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 21% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 24% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                    }
                },
                new Weapon
                {
                    Name = "Royal Longsword",
                    Icon = Resource.Drawable.image_weapon_royal_longsword,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Royal,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll,
                    Description = "An old longsword that once belonged to the royal guards of old Mondstadt. It is still exceptionally sharp even today.",
                    RefinementTitle = "Focus",
                    RefinementDescriptions = new List<string>
                    {
                        "Upon damaging an opponent, increases CRIT Rate by 8%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 10%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 12%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 14%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 16%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                    }
                },
                new Weapon
                {
                    Name = "Iron Sting",
                    Icon = Resource.Drawable.image_weapon_iron_sting,
                    Rarity = 4,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Infusion,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll,
                    Description = "An exotic long-bladed rapier that somehow found its way to Teyvat. It is light, agile, and sharp.",
                    RefinementTitle = "Infusion Stinger",
                    RefinementDescriptions = new List<string>
                    {
                        "Dealing Elemental DMG increases all DMG by 6% for 6s. Max 2 stacks. Can occur once every 1s.",
                        "Dealing Elemental DMG increases all DMG by 7.5% for 6s. Max 2 stacks. Can occur once every 1s.",
                        "Dealing Elemental DMG increases all DMG by 9% for 6s. Max 2 stacks. Can occur once every 1s.",
                        "Dealing Elemental DMG increases all DMG by 10.5% for 6s. Max 2 stacks. Can occur once every 1s.",
                        "Dealing Elemental DMG increases all DMG by 12% for 6s. Max 2 stacks. Can occur once every 1s.",
                    }
                },
                new Weapon
                {
                    Name = "Lion's Roar",
                    Icon = Resource.Drawable.image_weapon_lions_roar,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Bane,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia,
                    Description = "A sword crafted in Liyue with a lion's head on its hilt. It is said to roar when drawn against evil.",
                    RefinementTitle = "Bane of Fire and Thunder",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases DMG against opponents affected by Pyro or Electro by 20%.",
                        "Increases DMG against opponents affected by Pyro or Electro by 24%.",
                        "Increases DMG against opponents affected by Pyro or Electro by 28%.",
                        "Increases DMG against opponents affected by Pyro or Electro by 32%.",
                        "Increases DMG against opponents affected by Pyro or Electro by 36%.",
                    }
                },
                new Weapon
                {
                    Name = "Prototype Rancour",
                    Icon = Resource.Drawable.image_weapon_prototype_rancour,
                    Rarity = 4,
                    Stat = "Physical DMG",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Prototype,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia,
                    Description = "An ancient longsword discovered in the Blackcliff Forge. It cuts through the air with a dark, frightening sound.",
                    RefinementTitle = "Smashed Stone",
                    RefinementDescriptions = new List<string>
                    {
                        "On hit, Normal or Charged Attacks increase ATK and DEF by 4% for 6s. Max 4 stacks. This effect can only occur once every 0.3s.",
                        "On hit, Normal or Charged Attacks increase ATK and DEF by 5% for 6s. Max 4 stacks. This effect can only occur once every 0.3s.",
                        "On hit, Normal or Charged Attacks increase ATK and DEF by 6% for 6s. Max 4 stacks. This effect can only occur once every 0.3s.",
                        "On hit, Normal or Charged Attacks increase ATK and DEF by 7% for 6s. Max 4 stacks. This effect can only occur once every 0.3s.",
                        "On hit, Normal or Charged Attacks increase ATK and DEF by 8% for 6s. Max 4 stacks. This effect can only occur once every 0.3s.",
                    }
                },
                new Weapon
                {
                    Name = "Festering Desire",
                    Icon = Resource.Drawable.image_weapon_festering_desire,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A creepy straight sword that almost seems to yearn for life. It drips with a shriveling venom that could even corrupt a mighty dragon.",
                    RefinementTitle = "Undying Admiration",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Elemental Skill DMG by 16% and Elemental Skill CRIT Rate by 6%.",
                        "Increases Elemental Skill DMG by 20% and Elemental Skill CRIT Rate by 7.5%.",
                        "Increases Elemental Skill DMG by 24% and Elemental Skill CRIT Rate by 9%.",
                        "Increases Elemental Skill DMG by 28% and Elemental Skill CRIT Rate by 10.5%.",
                        "Increases Elemental Skill DMG by 32% and Elemental Skill CRIT Rate by 12%.",
                    }
                },
                new Weapon
                {
                    Name = "Sword of Descension",
                    Icon = Resource.Drawable.image_weapon_sword_of_descension,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A sword of unknown origin. Its blade shines with a strange light that seems not to come from this world.",
                    RefinementTitle = "Descension",
                    RefinementDescriptions = new List<string>
                    {
                        "Hitting opponents with Normal and Charged Attacks grants a 50% chance to trigger a large cylindrical field of arcane energy to descend from the sky, dealing 200% ATK as DMG to opponents within the AoE. This effect can occur once every 10s. Additionally, if the Traveler equips the Sword of Descension, their ATK is increased by 66.",
                    }
                },
                new Weapon
                {
                    Name = "Amenoma Kageuchi",
                    Icon = Resource.Drawable.image_weapon_amenoma_kageuchi,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Inazuma,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.DistantSea,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Prism,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard,
                    Description = "A blade forged by the Amenoma smiths of Inazuma. Its technique came from the Iwakura Art, a style that once split the seas.",
                    RefinementTitle = "Iwakura Succession",
                    RefinementDescriptions = new List<string>
                    {
                        "After casting an Elemental Skill, gain 1 Succession Seed. This effect can be triggered once every 5s. The Succession Seed lasts for 30s. Up to 3 Succession Seeds may exist simultaneously. After using an Elemental Burst, all Succession Seeds are consumed and after 2s, the character regenerates 6 Energy for each seed consumed.",
                        "After casting an Elemental Skill, gain 1 Succession Seed. This effect can be triggered once every 5s. The Succession Seed lasts for 30s. Up to 3 Succession Seeds may exist simultaneously. After using an Elemental Burst, all Succession Seeds are consumed and after 2s, the character regenerates 7.5 Energy for each seed consumed.",
                        "After casting an Elemental Skill, gain 1 Succession Seed. This effect can be triggered once every 5s. The Succession Seed lasts for 30s. Up to 3 Succession Seeds may exist simultaneously. After using an Elemental Burst, all Succession Seeds are consumed and after 2s, the character regenerates 9 Energy for each seed consumed.",
                        "After casting an Elemental Skill, gain 1 Succession Seed. This effect can be triggered once every 5s. The Succession Seed lasts for 30s. Up to 3 Succession Seeds may exist simultaneously. After using an Elemental Burst, all Succession Seeds are consumed and after 2s, the character regenerates 10.5 Energy for each seed consumed.",
                        "After casting an Elemental Skill, gain 1 Succession Seed. This effect can be triggered once every 5s. The Succession Seed lasts for 30s. Up to 3 Succession Seeds may exist simultaneously. After using an Elemental Burst, all Succession Seeds are consumed and after 2s, the character regenerates 12 Energy for each seed consumed.",
                    }
                },
                new Weapon
                {
                    Name = "Cinnabar Spindle",
                    Icon = Resource.Drawable.image_weapon_cinnabar_spindle,
                    Rarity = 4,
                    Stat = "DEF",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Mask,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Prism,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A ceremonial sword made of cinnabar from deep within Dragonspine. It gleams with a faint scarlet glow.",
                    RefinementTitle = "Spotless Heart",
                    RefinementDescriptions = new List<string>
                    {
                        "Elemental Skill DMG is increased by 40% of DEF. The effect will be triggered no more than once every 1.5s and will be cleared 0.1s after the Elemental Skill deals DMG.",
                        "Elemental Skill DMG is increased by 50% of DEF. The effect will be triggered no more than once every 1.5s and will be cleared 0.1s after the Elemental Skill deals DMG.",
                        "Elemental Skill DMG is increased by 60% of DEF. The effect will be triggered no more than once every 1.5s and will be cleared 0.1s after the Elemental Skill deals DMG.",
                        "Elemental Skill DMG is increased by 70% of DEF. The effect will be triggered no more than once every 1.5s and will be cleared 0.1s after the Elemental Skill deals DMG.",
                        "Elemental Skill DMG is increased by 80% of DEF. The effect will be triggered no more than once every 1.5s and will be cleared 0.1s after the Elemental Skill deals DMG.",
                    }
                },
                new Weapon
                {
                    Name = "Aquila Favonia",
                    Icon = Resource.Drawable.image_weapon_aquila_favonia,
                    Rarity = 5,
                    Stat = "Physical DMG",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "The soul of the Knights of Favonius. Millennia later, it still calls on the winds of swift justice to vanquish all evil, just like the last heroine who wielded it.",
                    RefinementTitle = "Falcon's Defiance",
                    RefinementDescriptions = new List<string>
                    {
                        "ATK is increased by 20%. Triggers on taking DMG: the soul of the Falcon of the West awakens, holding the banner of resistance aloft, regenerating HP equal to 100% of ATK and dealing 200% of ATK as DMG to surrounding opponents. This effect can only occur once every 15s.",
                        "ATK is increased by 25%. Triggers on taking DMG: the soul of the Falcon of the West awakens, holding the banner of resistance aloft, regenerating HP equal to 115% of ATK and dealing 230% of ATK as DMG to surrounding opponents. This effect can only occur once every 15s.",
                        "ATK is increased by 30%. Triggers on taking DMG: the soul of the Falcon of the West awakens, holding the banner of resistance aloft, regenerating HP equal to 130% of ATK and dealing 260% of ATK as DMG to surrounding opponents. This effect can only occur once every 15s.",
                        "ATK is increased by 35%. Triggers on taking DMG: the soul of the Falcon of the West awakens, holding the banner of resistance aloft, regenerating HP equal to 145% of ATK and dealing 290% of ATK as DMG to surrounding opponents. This effect can only occur once every 15s.",
                        "ATK is increased by 40%. Triggers on taking DMG: the soul of the Falcon of the West awakens, holding the banner of resistance aloft, regenerating HP equal to 160% of ATK and dealing 320% of ATK as DMG to surrounding opponents. This effect can only occur once every 15s.",
                    }
                },
                new Weapon
                {
                    Name = "Skyward Blade",
                    Icon = Resource.Drawable.image_weapon_skyward_blade,
                    Rarity = 5,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Mondstadt,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "The sword of a knight that symbolizes the restored honor of Dvalin. The blessings of the Anemo Archon rest on the fuller of the blade.",
                    RefinementTitle = "Sky-Piercing Fang",
                    RefinementDescriptions = new List<string>
                    {
                        "CRIT Rate increased by 4%. Gains Skypiercing Might upon using an Elemental Burst: Increases Movement SPD by 10%, increases ATK SPD by 10%, and Normal and Charged hits deal additional DMG equal to 20% of ATK. Skypiercing Might lasts for 12s.",
                        "CRIT Rate increased by 5%. Gains Skypiercing Might upon using an Elemental Burst: Increases Movement SPD by 10%, increases ATK SPD by 10%, and Normal and Charged hits deal additional DMG equal to 25% of ATK. Skypiercing Might lasts for 12s.",
                        "CRIT Rate increased by 6%. Gains Skypiercing Might upon using an Elemental Burst: Increases Movement SPD by 10%, increases ATK SPD by 10%, and Normal and Charged hits deal additional DMG equal to 30% of ATK. Skypiercing Might lasts for 12s.",
                        "CRIT Rate increased by 7%. Gains Skypiercing Might upon using an Elemental Burst: Increases Movement SPD by 10%, increases ATK SPD by 10%, and Normal and Charged hits deal additional DMG equal to 35% of ATK. Skypiercing Might lasts for 12s.",
                        "CRIT Rate increased by 8%. Gains Skypiercing Might upon using an Elemental Burst: Increases Movement SPD by 10%, increases ATK SPD by 10%, and Normal and Charged hits deal additional DMG equal to 40% of ATK. Skypiercing Might lasts for 12s.",
                    }
                },
                new Weapon
                {
                    Name = "Primordial Jade Cutter",
                    Icon = Resource.Drawable.image_weapon_primordial_jade_cutter,
                    Rarity = 5,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.PrimordialJade,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia,
                    Description = "A ceremonial sword masterfully carved from pure jade. There seems to be an air of solemnity about it.",
                    RefinementTitle = "Protector's Virtue",
                    RefinementDescriptions = new List<string>
                    {
                        "HP increased by 20%. Additionally, provides an ATK Bonus based on 1.2% of the wielder's Max HP.",
                        "HP increased by 25%. Additionally, provides an ATK Bonus based on 1.5% of the wielder's Max HP.",
                        "HP increased by 30%. Additionally, provides an ATK Bonus based on 1.8% of the wielder's Max HP.",
                        "HP increased by 35%. Additionally, provides an ATK Bonus based on 2.1% of the wielder's Max HP.",
                        "HP increased by 40%. Additionally, provides an ATK Bonus based on 2.4% of the wielder's Max HP.",
                    }
                },
                new Weapon
                {
                    Name = "Summit Shaper",
                    Icon = Resource.Drawable.image_weapon_summit_shaper,
                    Rarity = 5,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Liyue,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia,
                    Description = "A symbol of a legendary pact, this sharp blade once cut off the peak of a mountain.",
                    RefinementTitle = "Golden Majesty",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Shield Strength by 20%. Scoring hits on opponents increases ATK by 4% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 25%. Scoring hits on opponents increases ATK by 5% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 30%. Scoring hits on opponents increases ATK by 6% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 35%. Scoring hits on opponents increases ATK by 7% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 40%. Scoring hits on opponents increases ATK by 8% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                    }
                },
                new Weapon
                {
                    Name = "Freedom-Sworn",
                    Icon = Resource.Drawable.image_weapon_freedom_sworn,
                    Rarity = 5,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.MillennialMovement,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll,
                    Description = "A straight sword, azure as antique jade, exuding the air of a faded dream. It was once wielded by the rebels who fought for freedom against the tyranny of old.",
                    RefinementTitle = "Revolutionary Chorale",
                    RefinementDescriptions = new List<string>
                    {
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases DMG by 10%. When the character wielding this weapon triggers Elemental Reactions, they gain a Sigil of Rebellion. This effect can be triggered once every 0.5s and can be triggered even if said character is not on the field. When you possess 2 Sigils of Rebellion, all of them will be consumed and all nearby party members will obtain \"Millennial Movement: Song of Resistance\" for 12s. \"Millennial Movement: Song of Resistance\" increases Normal, Charged, and Plunging Attack DMG by 16% and increases ATK by 20%. Once this effect is triggered, you will not gain Sigils of Rebellion for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases DMG by 12.5%. When the character wielding this weapon triggers Elemental Reactions, they gain a Sigil of Rebellion. This effect can be triggered once every 0.5s and can be triggered even if said character is not on the field. When you possess 2 Sigils of Rebellion, all of them will be consumed and all nearby party members will obtain \"Millennial Movement: Song of Resistance\" for 12s. \"Millennial Movement: Song of Resistance\" increases Normal, Charged, and Plunging Attack DMG by 20% and increases ATK by 25%. Once this effect is triggered, you will not gain Sigils of Rebellion for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases DMG by 15%. When the character wielding this weapon triggers Elemental Reactions, they gain a Sigil of Rebellion. This effect can be triggered once every 0.5s and can be triggered even if said character is not on the field. When you possess 2 Sigils of Rebellion, all of them will be consumed and all nearby party members will obtain \"Millennial Movement: Song of Resistance\" for 12s. \"Millennial Movement: Song of Resistance\" increases Normal, Charged, and Plunging Attack DMG by 24% and increases ATK by 30%. Once this effect is triggered, you will not gain Sigils of Rebellion for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases DMG by 17.5%. When the character wielding this weapon triggers Elemental Reactions, they gain a Sigil of Rebellion. This effect can be triggered once every 0.5s and can be triggered even if said character is not on the field. When you possess 2 Sigils of Rebellion, all of them will be consumed and all nearby party members will obtain \"Millennial Movement: Song of Resistance\" for 12s. \"Millennial Movement: Song of Resistance\" increases Normal, Charged, and Plunging Attack DMG by 28% and increases ATK by 35%. Once this effect is triggered, you will not gain Sigils of Rebellion for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases DMG by 20%. When the character wielding this weapon triggers Elemental Reactions, they gain a Sigil of Rebellion. This effect can be triggered once every 0.5s and can be triggered even if said character is not on the field. When you possess 2 Sigils of Rebellion, all of them will be consumed and all nearby party members will obtain \"Millennial Movement: Song of Resistance\" for 12s. \"Millennial Movement: Song of Resistance\" increases Normal, Charged, and Plunging Attack DMG by 32% and increases ATK by 40%. Once this effect is triggered, you will not gain Sigils of Rebellion for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                    }
                },
                new Weapon
                {
                    Name = "Mistsplitter Reforged",
                    Icon = Resource.Drawable.image_weapon_mistsplitter_reforged,
                    Rarity = 5,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.DistantSea,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.SentinelChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard,
                    Description = "A sword that shines like a wave of dense fog. It was reforged from the fragments of a legendary blade that once split the mists of the seas.",
                    RefinementTitle = "Mistsplitter's Edge",
                    RefinementDescriptions = new List<string>
                    {
                        "Gain a 12% Elemental DMG Bonus for all elements and receive the might of the Mistsplitter's Emblem. At stack levels 1/2/3, the Mistsplitter's Emblem provides a 8/16/28% Elemental DMG Bonus for the character's Elemental Type. The character will obtain 1 stack of Mistsplitter's Emblem in each of the following scenarios: Normal Attack deals Elemental DMG (stack lasts 5s), casting Elemental Burst (stack lasts 10s); Energy is less than 100% (stack disappears when Energy is full). Each stack's duration is calculated independently.",
                        "Gain a 15% Elemental DMG Bonus for all elements and receive the might of the Mistsplitter's Emblem. At stack levels 1/2/3, the Mistsplitter's Emblem provides a 10/20/35% Elemental DMG Bonus for the character's Elemental Type. The character will obtain 1 stack of Mistsplitter's Emblem in each of the following scenarios: Normal Attack deals Elemental DMG (stack lasts 5s), casting Elemental Burst (stack lasts 10s); Energy is less than 100% (stack disappears when Energy is full). Each stack's duration is calculated independently.",
                        "Gain a 18% Elemental DMG Bonus for all elements and receive the might of the Mistsplitter's Emblem. At stack levels 1/2/3, the Mistsplitter's Emblem provides a 12/24/42% Elemental DMG Bonus for the character's Elemental Type. The character will obtain 1 stack of Mistsplitter's Emblem in each of the following scenarios: Normal Attack deals Elemental DMG (stack lasts 5s), casting Elemental Burst (stack lasts 10s); Energy is less than 100% (stack disappears when Energy is full). Each stack's duration is calculated independently.",
                        "Gain a 21% Elemental DMG Bonus for all elements and receive the might of the Mistsplitter's Emblem. At stack levels 1/2/3, the Mistsplitter's Emblem provides a 14/28/49% Elemental DMG Bonus for the character's Elemental Type. The character will obtain 1 stack of Mistsplitter's Emblem in each of the following scenarios: Normal Attack deals Elemental DMG (stack lasts 5s), casting Elemental Burst (stack lasts 10s); Energy is less than 100% (stack disappears when Energy is full). Each stack's duration is calculated independently.",
                        "Gain a 24% Elemental DMG Bonus for all elements and receive the might of the Mistsplitter's Emblem. At stack levels 1/2/3, the Mistsplitter's Emblem provides a 16/32/56% Elemental DMG Bonus for the character's Elemental Type. The character will obtain 1 stack of Mistsplitter's Emblem in each of the following scenarios: Normal Attack deals Elemental DMG (stack lasts 5s), casting Elemental Burst (stack lasts 10s); Energy is less than 100% (stack disappears when Energy is full). Each stack's duration is calculated independently.",
                    }
                },
                new Weapon
                {
                    Name = "Haran Geppaku Futsu",
                    Icon = Resource.Drawable.image_weapon_haran_geppaku_futsu,
                    Rarity = 5,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Sword,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.DistantSea,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Concealed,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard,
                    Description = "A blade whose light is like the moon reflected on the sea. It once belonged to a master of a great Inazuman clan.",
                    RefinementTitle = "Honed Flow",
                    RefinementDescriptions = new List<string>
                    {
                        "Obtain 12% All Elemental DMG Bonus. When other nearby party members use Elemental Skills, the character equipping this weapon will gain 1 Wavespike stack. Max 2 stacks. This effect can be triggered once every 0.3s. When the character equipping this weapon uses an Elemental Skill, all stacks of Wavespike will be consumed to gain Rippling Upheaval: each stack of Wavespike consumed will increase Normal Attack DMG by 20% for 8s.",
                        "Obtain 15% All Elemental DMG Bonus. When other nearby party members use Elemental Skills, the character equipping this weapon will gain 1 Wavespike stack. Max 2 stacks. This effect can be triggered once every 0.3s. When the character equipping this weapon uses an Elemental Skill, all stacks of Wavespike will be consumed to gain Rippling Upheaval: each stack of Wavespike consumed will increase Normal Attack DMG by 25% for 8s.",
                        "Obtain 18% All Elemental DMG Bonus. When other nearby party members use Elemental Skills, the character equipping this weapon will gain 1 Wavespike stack. Max 2 stacks. This effect can be triggered once every 0.3s. When the character equipping this weapon uses an Elemental Skill, all stacks of Wavespike will be consumed to gain Rippling Upheaval: each stack of Wavespike consumed will increase Normal Attack DMG by 30% for 8s.",
                        "Obtain 21% All Elemental DMG Bonus. When other nearby party members use Elemental Skills, the character equipping this weapon will gain 1 Wavespike stack. Max 2 stacks. This effect can be triggered once every 0.3s. When the character equipping this weapon uses an Elemental Skill, all stacks of Wavespike will be consumed to gain Rippling Upheaval: each stack of Wavespike consumed will increase Normal Attack DMG by 35% for 8s.",
                        "Obtain 24% All Elemental DMG Bonus. When other nearby party members use Elemental Skills, the character equipping this weapon will gain 1 Wavespike stack. Max 2 stacks. This effect can be triggered once every 0.3s. When the character equipping this weapon uses an Elemental Skill, all stacks of Wavespike will be consumed to gain Rippling Upheaval: each stack of Wavespike consumed will increase Normal Attack DMG by 40% for 8s.",
                    }
                },
                new Weapon
                {
                    Name = "Bloodtainted Greatsword",
                    Icon = Resource.Drawable.image_weapon_bloodtainted_greatsword,
                    Rarity = 3,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A steel sword that once belonged to a legendary swordsman. Now it is covered in dried blood.",
                    RefinementTitle = "Bane of Fire and Thunder",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases DMG against opponents affected by Pyro or Electro by 12%.",
                        "Increases DMG against opponents affected by Pyro or Electro by 15%.",
                        "Increases DMG against opponents affected by Pyro or Electro by 18%.",
                        "Increases DMG against opponents affected by Pyro or Electro by 21%.",
                        "Increases DMG against opponents affected by Pyro or Electro by 24%.",
                    }
                },
                new Weapon
                {
                    Name = "Debate Club",
                    Icon = Resource.Drawable.image_weapon_debate_club,
                    Rarity = 3,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A steel bar that is also known as the \"Debate Club.\" Few are willing to argue with anyone carrying it.",
                    RefinementTitle = "Blunt Conclusion",
                    RefinementDescriptions = new List<string>
                    {
                        "After using an Elemental Skill, Normal or Charged Attacks, on hit, deal an additional 60% ATK DMG in a small area. Effect lasts 15s. DMG can only occur once every 3s.",
                        "After using an Elemental Skill, Normal or Charged Attacks, on hit, deal an additional 75% ATK DMG in a small area. Effect lasts 15s. DMG can only occur once every 3s.",
                        "After using an Elemental Skill, Normal or Charged Attacks, on hit, deal an additional 90% ATK DMG in a small area. Effect lasts 15s. DMG can only occur once every 3s.",
                        "After using an Elemental Skill, Normal or Charged Attacks, on hit, deal an additional 105% ATK DMG in a small area. Effect lasts 15s. DMG can only occur once every 3s.",
                        "After using an Elemental Skill, Normal or Charged Attacks, on hit, deal an additional 120% ATK DMG in a small area. Effect lasts 15s. DMG can only occur once every 3s.",
                    }
                },
                new Weapon
                {
                    Name = "Ferrous Shadow",
                    Icon = Resource.Drawable.image_weapon_ferrous_shadow,
                    Rarity = 3,
                    Stat = "HP",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia,
                    Description = "A greatsword made of iron as dark as a shadow. It was once the weapon of a mercenary who guarded caravans across Liyue.",
                    RefinementTitle = "Unbending",
                    RefinementDescriptions = new List<string>
                    {
                        "When HP falls below 70%, increases Charged Attack DMG by 30%, and Charged Attacks become much harder to interrupt.",
                        "When HP falls below 75%, increases Charged Attack DMG by 35%, and Charged Attacks become much harder to interrupt.",
                        "When HP falls below 80%, increases Charged Attack DMG by 40%, and Charged Attacks become much harder to interrupt.",
                        "When HP falls below 85%, increases Charged Attack DMG by 45%, and Charged Attacks become much harder to interrupt.",
                        "When HP falls below 90%, increases Charged Attack DMG by 50%, and Charged Attacks become much harder to interrupt.",
                    }
                },
                new Weapon
                {
                    Name = "Skyrider Greatsword",
                    Icon = Resource.Drawable.image_weapon_skyrider_greatsword,
                    Rarity = 3,
                    Stat = "Physical DMG",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Skyrider,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "A reliable steel-forged greatsword. The legendary Skyrider once tried to ride it as a flying sword too.",
                    RefinementTitle = "Courage",
                    RefinementDescriptions = new List<string>
                    {
                        "On hit, Normal or Charged Attacks increase ATK by 6% for 6s. Max 4 stacks. Can only occur once every 0.5s.",
                        "On hit, Normal or Charged Attacks increase ATK by 7% for 6s. Max 4 stacks. Can only occur once every 0.5s.",
                        "On hit, Normal or Charged Attacks increase ATK by 8% for 6s. Max 4 stacks. Can only occur once every 0.5s.",
                        "On hit, Normal or Charged Attacks increase ATK by 9% for 6s. Max 4 stacks. Can only occur once every 0.5s.",
                        "On hit, Normal or Charged Attacks increase ATK by 10% for 6s. Max 4 stacks. Can only occur once every 0.5s.",
                    }
                },
                new Weapon
                {
                    Name = "White Iron Greatsword",
                    Icon = Resource.Drawable.image_weapon_white_iron_greatsword,
                    Rarity = 3,
                    Stat = "DEF",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll,
                    Description = "A greatsword made of white iron. It is heavy, sturdy, and not very sharp.",
                    RefinementTitle = "Cull the Weak",
                    RefinementDescriptions = new List<string>
                    {
                        "Defeating an opponent restores 8% HP.",
                        "Defeating an opponent restores 10% HP.",
                        "Defeating an opponent restores 12% HP.",
                        "Defeating an opponent restores 14% HP.",
                        "Defeating an opponent restores 16% HP.",
                    }
                },
                new Weapon
                {
                    Name = "Favonius Greatsword",
                    Icon = Resource.Drawable.image_weapon_favonius_greatsword,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Favonius,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A greatsword used by the Knights of Favonius. It has a long blade and a lot of heft, which makes it perfect for crushing enemies.",
                    RefinementTitle = "Windfall",
                    RefinementDescriptions = new List<string>
                    {
                        "CRIT Hits have a 60% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 12s.",
                        "CRIT Hits have a 70% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 10.5s.",
                        "CRIT Hits have a 80% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 9s.",
                        "CRIT Hits have a 90% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 7.5s.",
                        "CRIT Hits have a 100% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 6s.",
                    }
                },
                new Weapon
                {
                    Name = "Sacrificial Greatsword",
                    Icon = Resource.Drawable.image_weapon_sacrificial_greatsword,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Sacrificial,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "A ceremonial greatsword that has become petrified over time. The trinkets on it are still visible. It grants the wielder the power to withstand the winds of time.",
                    RefinementTitle = "Composed",
                    RefinementDescriptions = new List<string>
                    {
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 40% chance to end its own CD. Can only occur once every 30s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 50% chance to end its own CD. Can only occur once every 26s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 60% chance to end its own CD. Can only occur once every 22s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 70% chance to end its own CD. Can only occur once every 19s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 80% chance to end its own CD. Can only occur once every 16s.",
                    }
                },
                new Weapon
                {
                    Name = "The Bell",
                    Icon = Resource.Drawable.image_weapon_the_bell,
                    Rarity = 4,
                    Stat = "HP",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.WanderersTroupe,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A greatsword that was also the symbol of the Wanderer's Troupe. When struck, it rings like a bell.",
                    RefinementTitle = "Rebellious Guardian",
                    RefinementDescriptions = new List<string>
                    {
                        "Taking DMG generates a shield which absorbs DMG up to 20% of Max HP. This shield lasts for 10s or until broken, and can only be triggered once every 45s. While protected by a shield, the character will deal 12% increased DMG.",
                        "Taking DMG generates a shield which absorbs DMG up to 23% of Max HP. This shield lasts for 10s or until broken, and can only be triggered once every 45s. While protected by a shield, the character will deal 15% increased DMG.",
                        "Taking DMG generates a shield which absorbs DMG up to 26% of Max HP. This shield lasts for 10s or until broken, and can only be triggered once every 45s. While protected by a shield, the character will deal 18% increased DMG.",
                        "Taking DMG generates a shield which absorbs DMG up to 29% of Max HP. This shield lasts for 10s or until broken, and can only be triggered once every 45s. While protected by a shield, the character will deal 21% increased DMG.",
                        "Taking DMG generates a shield which absorbs DMG up to 32% of Max HP. This shield lasts for 10s or until broken, and can only be triggered once every 45s. While protected by a shield, the character will deal 24% increased DMG.",
                    }
                },
                new Weapon
                {
                    Name = "Blackcliff Slasher",
                    Icon = Resource.Drawable.image_weapon_blackcliff_slasher,
                    Rarity = 4,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Blackcliff,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Nectar,
                    Description = "A greatsword made of a special \"blackstone\" mined from the Blackcliffs of Liyue. Its dark blade still seems to carry the heat of the forge.",
                    RefinementTitle = "Press the Advantage",
                    RefinementDescriptions = new List<string>
                    {
                        "After defeating an opponent, ATK is increased by 12% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 15% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 18% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 21% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 24% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                    }
                },
                new Weapon
                {
                    Name = "Royal Greatsword",
                    Icon = Resource.Drawable.image_weapon_royal_greatsword,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Royal,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia,
                    Description = "An old greatsword that once belonged to the royal guards of old Mondstadt. Its edge remains razor sharp even today.",
                    RefinementTitle = "Focus",
                    RefinementDescriptions = new List<string>
                    {
                        "Upon damaging an opponent, increases CRIT Rate by 8%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 10%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 12%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 14%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 16%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                    }
                },
                new Weapon
                {
                    Name = "Rainslasher",
                    Icon = Resource.Drawable.image_weapon_rainslasher,
                    Rarity = 4,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Bane,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia,
                    Description = "An extremely sharp greatsword forged in Liyue. It is said that its strikes can cut through falling rain.",
                    RefinementTitle = "Bane of Storm and Tide",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases DMG against opponents affected by Hydro or Electro by 20%.",
                        "Increases DMG against opponents affected by Hydro or Electro by 24%.",
                        "Increases DMG against opponents affected by Hydro or Electro by 28%.",
                        "Increases DMG against opponents affected by Hydro or Electro by 32%.",
                        "Increases DMG against opponents affected by Hydro or Electro by 36%.",
                    }
                },
                new Weapon
                {
                    Name = "Prototype Archaic",
                    Icon = Resource.Drawable.image_weapon_prototype_archaic,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Prototype,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "An ancient greatsword discovered in the Blackcliff Forge. It swings with a deep and heavy sound.",
                    RefinementTitle = "Crush",
                    RefinementDescriptions = new List<string>
                    {
                        "On hit, Normal or Charged Attacks have a 50% chance to deal an additional 240% ATK DMG to opponents within a small AoE. Can only occur once every 15s.",
                        "On hit, Normal or Charged Attacks have a 50% chance to deal an additional 300% ATK DMG to opponents within a small AoE. Can only occur once every 15s.",
                        "On hit, Normal or Charged Attacks have a 50% chance to deal an additional 360% ATK DMG to opponents within a small AoE. Can only occur once every 15s.",
                        "On hit, Normal or Charged Attacks have a 50% chance to deal an additional 420% ATK DMG to opponents within a small AoE. Can only occur once every 15s.",
                        "On hit, Normal or Charged Attacks have a 50% chance to deal an additional 480% ATK DMG to opponents within a small AoE. Can only occur once every 15s.",
                    }
                },
                new Weapon
                {
                    Name = "Whiteblind",
                    Icon = Resource.Drawable.image_weapon_whiteblind,
                    Rarity = 4,
                    Stat = "DEF",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Infusion,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia,
                    Description = "A greatsword whose blade is as white as snow. It shines so brightly that it blinds those who look upon it.",
                    RefinementTitle = "Infusion Blade",
                    RefinementDescriptions = new List<string>
                    {
                        "On hit, Normal or Charged Attacks increase ATK and DEF by 6% for 6s. Max 4 stacks. This effect can only occur once every 0.5s.",
                        "On hit, Normal or Charged Attacks increase ATK and DEF by 7.5% for 6s. Max 4 stacks. This effect can only occur once every 0.5s.",
                        "On hit, Normal or Charged Attacks increase ATK and DEF by 9% for 6s. Max 4 stacks. This effect can only occur once every 0.5s.",
                        "On hit, Normal or Charged Attacks increase ATK and DEF by 10.5% for 6s. Max 4 stacks. This effect can only occur once every 0.5s.",
                        "On hit, Normal or Charged Attacks increase ATK and DEF by 12% for 6s. Max 4 stacks. This effect can only occur once every 0.5s.",
                    }
                },
                new Weapon
                {
                    Name = "Serpent Spine",
                    Icon = Resource.Drawable.image_weapon_serpent_spine,
                    Rarity = 4,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia,
                    Description = "A greatsword whose blade is shaped like the spine of a sea serpent. It was once the weapon of the Fatui Harbinger known as \"Childe.\"",
                    RefinementTitle = "Wavesplitter",
                    RefinementDescriptions = new List<string>
                    {
                        "Every 4s a character is on the field, they will deal 6% more DMG and take 3% more DMG. This effect has a maximum of 5 stacks and will not be reset if the character leaves the field, but will be reduced by 1 stack when the character takes DMG.",
                        "Every 4s a character is on the field, they will deal 7% more DMG and take 2.7% more DMG. This effect has a maximum of 5 stacks and will not be reset if the character leaves the field, but will be reduced by 1 stack when the character takes DMG.",
                        "Every 4s a character is on the field, they will deal 8% more DMG and take 2.4% more DMG. This effect has a maximum of 5 stacks and will not be reset if the character leaves the field, but will be reduced by 1 stack when the character takes DMG.",
                        "Every 4s a character is on the field, they will deal 9% more DMG and take 2.2% more DMG. This effect has a maximum of 5 stacks and will not be reset if the character leaves the field, but will be reduced by 1 stack when the character takes DMG.",
                        "Every 4s a character is on the field, they will deal 10% more DMG and take 2% more DMG. This effect has a maximum of 5 stacks and will not be reset if the character leaves the field, but will be reduced by 1 stack when the character takes DMG.",
                    }
                },
                new Weapon
                {
                    Name = "Lithic Blade",
                    Icon = Resource.Drawable.image_weapon_lithic_blade,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Lithic,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Bone,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia,
                    Description = "A greatsword carved out of stone. It was once the weapon of the Millelith, the protectors of Liyue.",
                    RefinementTitle = "Lithic Axiom - Unity",
                    RefinementDescriptions = new List<string>
                    {
                        "For every character in the party who hails from Liyue, the character who equips this weapon gains a 7% ATK increase and a 3% CRIT Rate increase. This effect stacks up to 4 times.",
                        "For every character in the party who hails from Liyue, the character who equips this weapon gains a 8% ATK increase and a 4% CRIT Rate increase. This effect stacks up to 4 times.",
                        "For every character in the party who hails from Liyue, the character who equips this weapon gains a 9% ATK increase and a 5% CRIT Rate increase. This effect stacks up to 4 times.",
                        "For every character in the party who hails from Liyue, the character who equips this weapon gains a 10% ATK increase and a 6% CRIT Rate increase. This effect stacks up to 4 times.",
                        "For every character in the party who hails from Liyue, the character who equips this weapon gains a 11% ATK increase and a 7% CRIT Rate increase. This effect stacks up to 4 times.",
                    }
                },
                new Weapon
                {
                    Name = "Snow-Tombed Starsilver",
                    Icon = Resource.Drawable.image_weapon_snow_tombed_starsilver,
                    Rarity = 4,
                    Stat = "Physical DMG",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Dragonspine,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A greatsword made of Starsilver found deep within Dragonspine. It is said to never melt and to always be cold to the touch.",
                    RefinementTitle = "Frost Burial",
                    RefinementDescriptions = new List<string>
                    {
                        "Hitting an opponent with Normal and Charged Attacks has a 60% chance of forming and dropping an Everfrost Icicle above them, dealing 80% AoE ATK DMG. Opponents affected by Cryo are instead dealt 200% ATK DMG. Can only occur once every 10s.",
                        "Hitting an opponent with Normal and Charged Attacks has a 70% chance of forming and dropping an Everfrost Icicle above them, dealing 95% AoE ATK DMG. Opponents affected by Cryo are instead dealt 240% ATK DMG. Can only occur once every 10s.",
                        "Hitting an opponent with Normal and Charged Attacks has a 80% chance of forming and dropping an Everfrost Icicle above them, dealing 110% AoE ATK DMG. Opponents affected by Cryo are instead dealt 280% ATK DMG. Can only occur once every 10s.",
                        "Hitting an opponent with Normal and Charged Attacks has a 90% chance of forming and dropping an Everfrost Icicle above them, dealing 125% AoE ATK DMG. Opponents affected by Cryo are instead dealt 320% ATK DMG. Can only occur once every 10s.",
                        "Hitting an opponent with Normal and Charged Attacks has a 100% chance of forming and dropping an Everfrost Icicle above them, dealing 140% AoE ATK DMG. Opponents affected by Cryo are instead dealt 360% ATK DMG. Can only occur once every 10s.",
                    }
                },
                new Weapon
                {
                    Name = "Luxurious Sea-Lord",
                    Icon = Resource.Drawable.image_weapon_luxurious_sea_lord,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.DistantSea,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Prism,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A very old and very heavy frozen tuna that has been preserved to the point of being as hard as steel. It can be swung like a greatsword.",
                    RefinementTitle = "Oceanic Victory",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Elemental Burst DMG by 12%. When Elemental Burst hits opponents, there is a 100% chance of summoning a huge onrush of tuna that deals 100% ATK as AoE DMG. This effect can occur once every 15s.",
                        "Increases Elemental Burst DMG by 15%. When Elemental Burst hits opponents, there is a 100% chance of summoning a huge onrush of tuna that deals 125% ATK as AoE DMG. This effect can occur once every 15s.",
                        "Increases Elemental Burst DMG by 18%. When Elemental Burst hits opponents, there is a 100% chance of summoning a huge onrush of tuna that deals 150% ATK as AoE DMG. This effect can occur once every 15s.",
                        "Increases Elemental Burst DMG by 21%. When Elemental Burst hits opponents, there is a 100% chance of summoning a huge onrush of tuna that deals 175% ATK as AoE DMG. This effect can occur once every 15s.",
                        "Increases Elemental Burst DMG by 24%. When Elemental Burst hits opponents, there is a 100% chance of summoning a huge onrush of tuna that deals 200% ATK as AoE DMG. This effect can occur once every 15s.",
                    }
                },
                new Weapon
                {
                    Name = "Katsuragikiri Nagamasa",
                    Icon = Resource.Drawable.image_weapon_katsuragikiri_nagamasa,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Inazuma,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Narukami,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.SentinelChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard,
                    Description = "A greatsword forged in Inazuma. It was once the weapon of a samurai who followed the ways of the Katsuragi school.",
                    RefinementTitle = "Samurai Conduct",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Elemental Skill DMG by 6%. After Elemental Skill hits an opponent, the character loses 3 Energy but regenerates 3 Energy every 2s for the next 6s. This effect can occur once every 10s. Can be triggered even when the character is not on the field.",
                        "Increases Elemental Skill DMG by 7.5%. After Elemental Skill hits an opponent, the character loses 3 Energy but regenerates 3.5 Energy every 2s for the next 6s. This effect can occur once every 10s. Can be triggered even when the character is not on the field.",
                        "Increases Elemental Skill DMG by 9%. After Elemental Skill hits an opponent, the character loses 3 Energy but regenerates 4 Energy every 2s for the next 6s. This effect can occur once every 10s. Can be triggered even when the character is not on the field.",
                        "Increases Elemental Skill DMG by 10.5%. After Elemental Skill hits an opponent, the character loses 3 Energy but regenerates 4.5 Energy every 2s for the next 6s. This effect can occur once every 10s. Can be triggered even when the character is not on the field.",
                        "Increases Elemental Skill DMG by 12%. After Elemental Skill hits an opponent, the character loses 3 Energy but regenerates 5 Energy every 2s for the next 6s. This effect can occur once every 10s. Can be triggered even when the character is not on the field.",
                    }
                },
                new Weapon
                {
                    Name = "Akuoumaru",
                    Icon = Resource.Drawable.image_weapon_akuoumaru,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Watatsumi,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Mask,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.SentinelChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Spectral,
                    Description = "A greatsword once wielded by the great general of Watatsumi Island. It is as heavy as the waves that break upon the shore.",
                    RefinementTitle = "Watatsumi Wavewalker",
                    RefinementDescriptions = new List<string>
                    {
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.12%. A maximum of 40% increased Elemental Burst DMG can be achieved this way.",
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.15%. A maximum of 50% increased Elemental Burst DMG can be achieved this way.",
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.18%. A maximum of 60% increased Elemental Burst DMG can be achieved this way.",
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.21%. A maximum of 70% increased Elemental Burst DMG can be achieved this way.",
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.24%. A maximum of 80% increased Elemental Burst DMG can be achieved this way.",
                    }
                },
                new Weapon
                {
                    Name = "Wolf's Gravestone",
                    Icon = Resource.Drawable.image_weapon_wolfs_gravestone,
                    Rarity = 5,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A longsword used by the Wolf Knight. Originally just a heavy sheet of iron given to the knight by a blacksmith from the city, it became endowed with legendary power owing to his friendship with the wolves.",
                    RefinementTitle = "Wolfish Tracker",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases ATK by 20%. On hit, attacks against opponents with less than 30% HP increase all party members' ATK by 40% for 12s. Can only occur once every 30s.",
                        "Increases ATK by 25%. On hit, attacks against opponents with less than 30% HP increase all party members' ATK by 50% for 12s. Can only occur once every 30s.",
                        "Increases ATK by 30%. On hit, attacks against opponents with less than 30% HP increase all party members' ATK by 60% for 12s. Can only occur once every 30s.",
                        "Increases ATK by 35%. On hit, attacks against opponents with less than 30% HP increase all party members' ATK by 70% for 12s. Can only occur once every 30s.",
                        "Increases ATK by 40%. On hit, attacks against opponents with less than 30% HP increase all party members' ATK by 80% for 12s. Can only occur once every 30s.",
                    }
                },
                new Weapon
                {
                    Name = "Skyward Pride",
                    Icon = Resource.Drawable.image_weapon_skyward_pride,
                    Rarity = 5,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Mondstadt,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A greatsword that symbolizes the restored honor of Dvalin. The blessing of the Anemo Archon rests on the fuller of the blade.",
                    RefinementTitle = "Sky-ripping Dragon Spine",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases all DMG by 8%. After using an Elemental Burst, Normal or Charged Attack, on hit, creates a vacuum blade that does 80% of ATK as DMG to opponents along its path. Lasts for 20s or 8 vacuum blades.",
                        "Increases all DMG by 10%. After using an Elemental Burst, Normal or Charged Attack, on hit, creates a vacuum blade that does 100% of ATK as DMG to opponents along its path. Lasts for 20s or 8 vacuum blades.",
                        "Increases all DMG by 12%. After using an Elemental Burst, Normal or Charged Attack, on hit, creates a vacuum blade that does 120% of ATK as DMG to opponents along its path. Lasts for 20s or 8 vacuum blades.",
                        "Increases all DMG by 14%. After using an Elemental Burst, Normal or Charged Attack, on hit, creates a vacuum blade that does 140% of ATK as DMG to opponents along its path. Lasts for 20s or 8 vacuum blades.",
                        "Increases all DMG by 16%. After using an Elemental Burst, Normal or Charged Attack, on hit, creates a vacuum blade that does 160% of ATK as DMG to opponents along its path. Lasts for 20s or 8 vacuum blades.",
                    }
                },
                new Weapon
                {
                    Name = "The Unforged",
                    Icon = Resource.Drawable.image_weapon_the_unforged,
                    Rarity = 5,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Liyue,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A greatsword that once belonged to a great Liyue warrior. Its blade has never been tempered, and yet it has never been broken.",
                    RefinementTitle = "Golden Majesty",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Shield Strength by 20%. Scoring hits on opponents increases ATK by 4% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 25%. Scoring hits on opponents increases ATK by 5% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 30%. Scoring hits on opponents increases ATK by 6% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 35%. Scoring hits on opponents increases ATK by 7% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 40%. Scoring hits on opponents increases ATK by 8% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                    }
                },
                new Weapon
                {
                    Name = "Song of Broken Pines",
                    Icon = Resource.Drawable.image_weapon_song_of_broken_pines,
                    Rarity = 5,
                    Stat = "Physical DMG",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.MillennialMovement,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "A greatsword as light as the sigh of grass in the breeze, yet as merciless to the corrupt as a typhoon.",
                    RefinementTitle = "Rebel's Banner-Hymn",
                    RefinementDescriptions = new List<string>
                    {
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases ATK by 16%, and when Normal or Charged Attacks hit opponents, the character gains a Sigil of Whispers. This effect can be triggered once every 0.3s. When you possess 4 Sigils of Whispers, all of them will be consumed and all nearby party members will obtain the \"Millennial Movement: Banner-Hymn\" effect for 12s. \"Millennial Movement: Banner-Hymn\" increases Normal ATK SPD by 12% and increases ATK by 20%. Once this effect is triggered, you will not gain Sigils of Whispers for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases ATK by 20%, and when Normal or Charged Attacks hit opponents, the character gains a Sigil of Whispers. This effect can be triggered once every 0.3s. When you possess 4 Sigils of Whispers, all of them will be consumed and all nearby party members will obtain the \"Millennial Movement: Banner-Hymn\" effect for 12s. \"Millennial Movement: Banner-Hymn\" increases Normal ATK SPD by 15% and increases ATK by 25%. Once this effect is triggered, you will not gain Sigils of Whispers for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases ATK by 24%, and when Normal or Charged Attacks hit opponents, the character gains a Sigil of Whispers. This effect can be triggered once every 0.3s. When you possess 4 Sigils of Whispers, all of them will be consumed and all nearby party members will obtain the \"Millennial Movement: Banner-Hymn\" effect for 12s. \"Millennial Movement: Banner-Hymn\" increases Normal ATK SPD by 18% and increases ATK by 30%. Once this effect is triggered, you will not gain Sigils of Whispers for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases ATK by 28%, and when Normal or Charged Attacks hit opponents, the character gains a Sigil of Whispers. This effect can be triggered once every 0.3s. When you possess 4 Sigils of Whispers, all of them will be consumed and all nearby party members will obtain the \"Millennial Movement: Banner-Hymn\" effect for 12s. \"Millennial Movement: Banner-Hymn\" increases Normal ATK SPD by 21% and increases ATK by 35%. Once this effect is triggered, you will not gain Sigils of Whispers for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases ATK by 32%, and when Normal or Charged Attacks hit opponents, the character gains a Sigil of Whispers. This effect can be triggered once every 0.3s. When you possess 4 Sigils of Whispers, all of them will be consumed and all nearby party members will obtain the \"Millennial Movement: Banner-Hymn\" effect for 12s. \"Millennial Movement: Banner-Hymn\" increases Normal ATK SPD by 24% and increases ATK by 40%. Once this effect is triggered, you will not gain Sigils of Whispers for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                    }
                },
                new Weapon
                {
                    Name = "Redhorn Stonethresher",
                    Icon = Resource.Drawable.image_weapon_redhorn_stonethresher,
                    Rarity = 5,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Claymore,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Mask,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Prism,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard,
                    Description = "A greatsword carved out of the red horn of an oni. It is said that it still carries the wild spirit of its former owner.",
                    RefinementTitle = "Gokadaiou Otogibanashi",
                    RefinementDescriptions = new List<string>
                    {
                        "DEF is increased by 28%. Normal and Charged Attack DMG is increased by 40% of DEF.",
                        "DEF is increased by 35%. Normal and Charged Attack DMG is increased by 50% of DEF.",
                        "DEF is increased by 42%. Normal and Charged Attack DMG is increased by 60% of DEF.",
                        "DEF is increased by 49%. Normal and Charged Attack DMG is increased by 70% of DEF.",
                        "DEF is increased by 56%. Normal and Charged Attack DMG is increased by 80% of DEF.",
                    }
                },
                new Weapon
                {
                    Name = "Black Tassel",
                    Icon = Resource.Drawable.image_weapon_black_tassel,
                    Rarity = 3,
                    Stat = "HP",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "An unusually sharp spear with a black tassel hanging from its head. It was once the weapon of a Liyue militiaman.",
                    RefinementTitle = "Bane of the Soft",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases DMG against slimes by 40%.",
                        "Increases DMG against slimes by 50%.",
                        "Increases DMG against slimes by 60%.",
                        "Increases DMG against slimes by 70%.",
                        "Increases DMG against slimes by 80%.",
                    }
                },
                new Weapon
                {
                    Name = "Halberd",
                    Icon = Resource.Drawable.image_weapon_halberd,
                    Rarity = 3,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia,
                    Description = "A polearm with an axe-like head. It is heavy, but hits hard.",
                    RefinementTitle = "Heavy",
                    RefinementDescriptions = new List<string>
                    {
                        "Normal Attacks deal an additional 160% DMG. Can only occur once every 10s.",
                        "Normal Attacks deal an additional 200% DMG. Can only occur once every 10s.",
                        "Normal Attacks deal an additional 240% DMG. Can only occur once every 10s.",
                        "Normal Attacks deal an additional 280% DMG. Can only occur once every 10s.",
                        "Normal Attacks deal an additional 320% DMG. Can only occur once every 10s.",
                    }
                },
                new Weapon
                {
                    Name = "White Tassel",
                    Icon = Resource.Drawable.image_weapon_white_tassel,
                    Rarity = 3,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A spear with a white tassel. It is a standard-issue weapon of the Millelith of Liyue.",
                    RefinementTitle = "Sharp",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Normal Attack DMG by 24%.",
                        "Increases Normal Attack DMG by 30%.",
                        "Increases Normal Attack DMG by 36%.",
                        "Increases Normal Attack DMG by 42%.",
                        "Increases Normal Attack DMG by 48%.",
                    }
                },
                new Weapon
                {
                    Name = "Favonius Lance",
                    Icon = Resource.Drawable.image_weapon_favonius_lance,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Favonius,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A polearm made in the style of the Knights of Favonius. Its shaft is straight, and its tip flows lightly like the wind.",
                    RefinementTitle = "Windfall",
                    RefinementDescriptions = new List<string>
                    {
                        "CRIT Hits have a 60% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 12s.",
                        "CRIT Hits have a 70% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 10.5s.",
                        "CRIT Hits have a 80% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 9s.",
                        "CRIT Hits have a 90% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 7.5s.",
                        "CRIT Hits have a 100% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 6s.",
                    }
                },
                new Weapon
                {
                    Name = "Dragon's Bane",
                    Icon = Resource.Drawable.image_weapon_dragons_bane,
                    Rarity = 4,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Bane,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia,
                    Description = "A spear forged to slay dragons. The tip of the blade has a terrifying, cold glint to it.",
                    RefinementTitle = "Bane of Flame and Water",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases DMG against opponents affected by Hydro or Pyro by 20%.",
                        "Increases DMG against opponents affected by Hydro or Pyro by 24%.",
                        "Increases DMG against opponents affected by Hydro or Pyro by 28%.",
                        "Increases DMG against opponents affected by Hydro or Pyro by 32%.",
                        "Increases DMG against opponents affected by Hydro or Pyro by 36%.",
                    }
                },
                new Weapon
                {
                    Name = "Blackcliff Pole",
                    Icon = Resource.Drawable.image_weapon_blackcliff_pole,
                    Rarity = 4,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Blackcliff,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia,
                    Description = "A spear made of a special \"blackstone\" mined from the Blackcliffs of Liyue. Its dark blade still seems to carry the heat of the forge.",
                    RefinementTitle = "Press the Advantage",
                    RefinementDescriptions = new List<string>
                    {
                        "After defeating an opponent, ATK is increased by 12% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 15% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 18% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 21% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 24% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                    }
                },
                new Weapon
                {
                    Name = "Royal Spear",
                    Icon = Resource.Drawable.image_weapon_royal_spear,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Royal,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia,
                    Description = "An old spear that once belonged to the royal guards of old Mondstadt. Its tip remains sharp even today.",
                    RefinementTitle = "Focus",
                    RefinementDescriptions = new List<string>
                    {
                        "Upon damaging an opponent, increases CRIT Rate by 8%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 10%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 12%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 14%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 16%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                    }
                },
                new Weapon
                {
                    Name = "Prototype Starglitter",
                    Icon = Resource.Drawable.image_weapon_prototype_starglitter,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Prototype,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "An ancient spear discovered in the Blackcliff Forge. Its tip glitters like the stars in the night sky.",
                    RefinementTitle = "Magic Affinity",
                    RefinementDescriptions = new List<string>
                    {
                        "After using an Elemental Skill, increases Normal and Charged Attack DMG by 8% for 12s. Max 2 stacks.",
                        "After using an Elemental Skill, increases Normal and Charged Attack DMG by 10% for 12s. Max 2 stacks.",
                        "After using an Elemental Skill, increases Normal and Charged Attack DMG by 12% for 12s. Max 2 stacks.",
                        "After using an Elemental Skill, increases Normal and Charged Attack DMG by 14% for 12s. Max 2 stacks.",
                        "After using an Elemental Skill, increases Normal and Charged Attack DMG by 16% for 12s. Max 2 stacks.",
                    }
                },
                new Weapon
                {
                    Name = "Crescent Pike",
                    Icon = Resource.Drawable.image_weapon_crescent_pike,
                    Rarity = 4,
                    Stat = "Physical DMG",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Infusion,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia,
                    Description = "A polearm made of a special metal whose tip is shaped like a crescent moon.",
                    RefinementTitle = "Infusion Needle",
                    RefinementDescriptions = new List<string>
                    {
                        "After picking up an Elemental Orb/Particle, Normal and Charged Attacks deal an additional 20% ATK as DMG for 5s.",
                        "After picking up an Elemental Orb/Particle, Normal and Charged Attacks deal an additional 25% ATK as DMG for 5s.",
                        "After picking up an Elemental Orb/Particle, Normal and Charged Attacks deal an additional 30% ATK as DMG for 5s.",
                        "After picking up an Elemental Orb/Particle, Normal and Charged Attacks deal an additional 35% ATK as DMG for 5s.",
                        "After picking up an Elemental Orb/Particle, Normal and Charged Attacks deal an additional 40% ATK as DMG for 5s.",
                    }
                },
                new Weapon
                {
                    Name = "Deathmatch",
                    Icon = Resource.Drawable.image_weapon_deathmatch,
                    Rarity = 4,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "A spear once wielded by a gladiator of old Mondstadt, who fought in the arena until he won his freedom.",
                    RefinementTitle = "Gladiator",
                    RefinementDescriptions = new List<string>
                    {
                        "If there are at least 2 opponents nearby, ATK is increased by 16% and DEF is increased by 16%. If there are fewer than 2 opponents nearby, ATK is increased by 24%.",
                        "If there are at least 2 opponents nearby, ATK is increased by 20% and DEF is increased by 20%. If there are fewer than 2 opponents nearby, ATK is increased by 30%.",
                        "If there are at least 2 opponents nearby, ATK is increased by 24% and DEF is increased by 24%. If there are fewer than 2 opponents nearby, ATK is increased by 36%.",
                        "If there are at least 2 opponents nearby, ATK is increased by 28% and DEF is increased by 28%. If there are fewer than 2 opponents nearby, ATK is increased by 42%.",
                        "If there are at least 2 opponents nearby, ATK is increased by 32% and DEF is increased by 32%. If there are fewer than 2 opponents nearby, ATK is increased by 48%.",
                    }
                },
                new Weapon
                {
                    Name = "Lithic Spear",
                    Icon = Resource.Drawable.image_weapon_lithic_spear,
                    Rarity = 4,
                    Stat = "Physical DMG",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Lithic,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Bone,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia,
                    Description = "A spear carved out of stone. It was once the weapon of the Millelith, the protectors of Liyue.",
                    RefinementTitle = "Lithic Axiom - Unity",
                    RefinementDescriptions = new List<string>
                    {
                        "For every character in the party who hails from Liyue, the character who equips this weapon gains a 7% ATK increase and a 3% CRIT Rate increase. This effect stacks up to 4 times.",
                        "For every character in the party who hails from Liyue, the character who equips this weapon gains a 8% ATK increase and a 4% CRIT Rate increase. This effect stacks up to 4 times.",
                        "For every character in the party who hails from Liyue, the character who equips this weapon gains a 9% ATK increase and a 5% CRIT Rate increase. This effect stacks up to 4 times.",
                        "For every character in the party who hails from Liyue, the character who equips this weapon gains a 10% ATK increase and a 6% CRIT Rate increase. This effect stacks up to 4 times.",
                        "For every character in the party who hails from Liyue, the character who equips this weapon gains a 11% ATK increase and a 7% CRIT Rate increase. This effect stacks up to 4 times.",
                    }
                },
                new Weapon
                {
                    Name = "Dragonspine Spear",
                    Icon = Resource.Drawable.image_weapon_dragonspine_spear,
                    Rarity = 4,
                    Stat = "Physical DMG",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Dragonspine,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A spear made of Starsilver found deep within Dragonspine. It is said to never melt and to always be cold to the touch.",
                    RefinementTitle = "Frost Burial",
                    RefinementDescriptions = new List<string>
                    {
                        "Hitting an opponent with Normal and Charged Attacks has a 60% chance of forming and dropping an Everfrost Icicle above them, dealing 80% AoE ATK DMG. Opponents affected by Cryo are instead dealt 200% ATK DMG. Can only occur once every 10s.",
                        "Hitting an opponent with Normal and Charged Attacks has a 70% chance of forming and dropping an Everfrost Icicle above them, dealing 95% AoE ATK DMG. Opponents affected by Cryo are instead dealt 240% ATK DMG. Can only occur once every 10s.",
                        "Hitting an opponent with Normal and Charged Attacks has a 80% chance of forming and dropping an Everfrost Icicle above them, dealing 110% AoE ATK DMG. Opponents affected by Cryo are instead dealt 280% ATK DMG. Can only occur once every 10s.",
                        "Hitting an opponent with Normal and Charged Attacks has a 90% chance of forming and dropping an Everfrost Icicle above them, dealing 125% AoE ATK DMG. Opponents affected by Cryo are instead dealt 320% ATK DMG. Can only occur once every 10s.",
                        "Hitting an opponent with Normal and Charged Attacks has a 100% chance of forming and dropping an Everfrost Icicle above them, dealing 140% AoE ATK DMG. Opponents affected by Cryo are instead dealt 360% ATK DMG. Can only occur once every 10s.",
                    }
                },
                new Weapon
                {
                    Name = "Kitain Cross Spear",
                    Icon = Resource.Drawable.image_weapon_kitain_cross_spear,
                    Rarity = 4,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Inazuma,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.DistantSea,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.SentinelChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard,
                    Description = "A cross spear forged in Inazuma. It was once the weapon of a warrior of the Kitain school.",
                    RefinementTitle = "Samurai Conduct",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Elemental Skill DMG by 6%. After Elemental Skill hits an opponent, the character loses 3 Energy but regenerates 3 Energy every 2s for the next 6s. This effect can occur once every 10s. Can be triggered even when the character is not on the field.",
                        "Increases Elemental Skill DMG by 7.5%. After Elemental Skill hits an opponent, the character loses 3 Energy but regenerates 3.5 Energy every 2s for the next 6s. This effect can occur once every 10s. Can be triggered even when the character is not on the field.",
                        "Increases Elemental Skill DMG by 9%. After Elemental Skill hits an opponent, the character loses 3 Energy but regenerates 4 Energy every 2s for the next 6s. This effect can occur once every 10s. Can be triggered even when the character is not on the field.",
                        "Increases Elemental Skill DMG by 10.5%. After Elemental Skill hits an opponent, the character loses 3 Energy but regenerates 4.5 Energy every 2s for the next 6s. This effect can occur once every 10s. Can be triggered even when the character is not on the field.",
                        "Increases Elemental Skill DMG by 12%. After Elemental Skill hits an opponent, the character loses 3 Energy but regenerates 5 Energy every 2s for the next 6s. This effect can occur once every 10s. Can be triggered even when the character is not on the field.",
                    }
                },
                new Weapon
                {
                    Name = "The Catch",
                    Icon = Resource.Drawable.image_weapon_the_catch,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Narukami,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Prism,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard,
                    Description = "A fishing spear from Inazuma. It is as good at catching fish as it is at fending off foes.",
                    RefinementTitle = "Shanty",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Elemental Burst DMG by 16% and Elemental Burst CRIT Rate by 6%.",
                        "Increases Elemental Burst DMG by 20% and Elemental Burst CRIT Rate by 7.5%.",
                        "Increases Elemental Burst DMG by 24% and Elemental Burst CRIT Rate by 9%.",
                        "Increases Elemental Burst DMG by 28% and Elemental Burst CRIT Rate by 10.5%.",
                        "Increases Elemental Burst DMG by 32% and Elemental Burst CRIT Rate by 12%.",
                    }
                },
                new Weapon
                {
                    Name = "Wavebreaker's Fin",
                    Icon = Resource.Drawable.image_weapon_wavebreakers_fin,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Watatsumi,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Mask,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Prism,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Spectral,
                    Description = "A polearm made from the fin of a great sea creature. It was once the weapon of a soldier of Watatsumi Island.",
                    RefinementTitle = "Watatsumi Wavewalker",
                    RefinementDescriptions = new List<string>
                    {
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.12%. A maximum of 40% increased Elemental Burst DMG can be achieved this way.",
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.15%. A maximum of 50% increased Elemental Burst DMG can be achieved this way.",
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.18%. A maximum of 60% increased Elemental Burst DMG can be achieved this way.",
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.21%. A maximum of 70% increased Elemental Burst DMG can be achieved this way.",
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.24%. A maximum of 80% increased Elemental Burst DMG can be achieved this way.",
                    }
                },
                new Weapon
                {
                    Name = "Primordial Jade Winged Spear",
                    Icon = Resource.Drawable.image_weapon_primordial_jade_winged_spear,
                    Rarity = 5,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.PrimordialJade,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "A polearm made in the image of a hawk's wing. It is carved from pure jade and is a symbol of justice in Liyue.",
                    RefinementTitle = "Eagle Spear of Justice",
                    RefinementDescriptions = new List<string>
                    {
                        "On hit, increases ATK by 3.2% for 6s. Max 7 stacks. This effect can only occur once every 0.3s. While in possession of the maximum possible stacks, DMG dealt is increased by 12%.",
                        "On hit, increases ATK by 3.9% for 6s. Max 7 stacks. This effect can only occur once every 0.3s. While in possession of the maximum possible stacks, DMG dealt is increased by 15%.",
                        "On hit, increases ATK by 4.6% for 6s. Max 7 stacks. This effect can only occur once every 0.3s. While in possession of the maximum possible stacks, DMG dealt is increased by 18%.",
                        "On hit, increases ATK by 5.3% for 6s. Max 7 stacks. This effect can only occur once every 0.3s. While in possession of the maximum possible stacks, DMG dealt is increased by 21%.",
                        "On hit, increases ATK by 6% for 6s. Max 7 stacks. This effect can only occur once every 0.3s. While in possession of the maximum possible stacks, DMG dealt is increased by 24%.",
                    }
                },
                new Weapon
                {
                    Name = "Skyward Spine",
                    Icon = Resource.Drawable.image_weapon_skyward_spine,
                    Rarity = 5,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Mondstadt,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "A polearm that symbolizes the restored honor of Dvalin. The blessing of the Anemo Archon rests on its tip.",
                    RefinementTitle = "Black Wing",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases CRIT Rate by 8% and increases Normal ATK SPD by 12%. Additionally, Normal and Charged Attacks hits on opponents have a 50% chance to trigger a vacuum blade that deals 40% of ATK as DMG in a small AoE. This effect can occur no more than once every 2s.",
                        "Increases CRIT Rate by 10% and increases Normal ATK SPD by 12%. Additionally, Normal and Charged Attacks hits on opponents have a 50% chance to trigger a vacuum blade that deals 55% of ATK as DMG in a small AoE. This effect can occur no more than once every 2s.",
                        "Increases CRIT Rate by 12% and increases Normal ATK SPD by 12%. Additionally, Normal and Charged Attacks hits on opponents have a 50% chance to trigger a vacuum blade that deals 70% of ATK as DMG in a small AoE. This effect can occur no more than once every 2s.",
                        "Increases CRIT Rate by 14% and increases Normal ATK SPD by 12%. Additionally, Normal and Charged Attacks hits on opponents have a 50% chance to trigger a vacuum blade that deals 85% of ATK as DMG in a small AoE. This effect can occur no more than once every 2s.",
                        "Increases CRIT Rate by 16% and increases Normal ATK SPD by 12%. Additionally, Normal and Charged Attacks hits on opponents have a 50% chance to trigger a vacuum blade that deals 100% of ATK as DMG in a small AoE. This effect can occur no more than once every 2s.",
                    }
                },
                new Weapon
                {
                    Name = "Vortex Vanquisher",
                    Icon = Resource.Drawable.image_weapon_vortex_vanquisher,
                    Rarity = 5,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Liyue,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A polearm made of a crescent blade, said to have been used to subdue the great whirlpool that once threatened Liyue.",
                    RefinementTitle = "Golden Majesty",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Shield Strength by 20%. Scoring hits on opponents increases ATK by 4% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 25%. Scoring hits on opponents increases ATK by 5% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 30%. Scoring hits on opponents increases ATK by 6% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 35%. Scoring hits on opponents increases ATK by 7% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 40%. Scoring hits on opponents increases ATK by 8% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                    }
                },
                new Weapon
                {
                    Name = "Staff of Homa",
                    Icon = Resource.Drawable.image_weapon_staff_of_homa,
                    Rarity = 5,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A firewood staff that was once used in ancient and long-lost rituals.",
                    RefinementTitle = "Reckless Cinnabar",
                    RefinementDescriptions = new List<string>
                    {
                        "HP increased by 20%. Additionally, provides an ATK Bonus based on 0.8% of the wielder's Max HP. When the wielder's HP is less than 50%, this ATK Bonus is increased by an additional 1% of Max HP.",
                        "HP increased by 25%. Additionally, provides an ATK Bonus based on 1% of the wielder's Max HP. When the wielder's HP is less than 50%, this ATK Bonus is increased by an additional 1.2% of Max HP.",
                        "HP increased by 30%. Additionally, provides an ATK Bonus based on 1.2% of the wielder's Max HP. When the wielder's HP is less than 50%, this ATK Bonus is increased by an additional 1.4% of Max HP.",
                        "HP increased by 35%. Additionally, provides an ATK Bonus based on 1.4% of the wielder's Max HP. When the wielder's HP is less than 50%, this ATK Bonus is increased by an additional 1.6% of Max HP.",
                        "HP increased by 40%. Additionally, provides an ATK Bonus based on 1.6% of the wielder's Max HP. When the wielder's HP is less than 50%, this ATK Bonus is increased by an additional 1.8% of Max HP.",
                    }
                },
                new Weapon
                {
                    Name = "Engulfing Lightning",
                    Icon = Resource.Drawable.image_weapon_engulfing_lightning,
                    Rarity = 5,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Narukami,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.SentinelChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard,
                    Description = "A naginata used to \"cut grass.\" Any army that stands before this weapon will probably be likewise cut down.",
                    RefinementTitle = "Timeless Dream: Eternal Stove",
                    RefinementDescriptions = new List<string>
                    {
                        "ATK increased by 28% of Energy Recharge over the base 100%. You can gain a maximum bonus of 80% ATK. Gain 30% Energy Recharge for 12s after using an Elemental Burst.",
                        "ATK increased by 35% of Energy Recharge over the base 100%. You can gain a maximum bonus of 90% ATK. Gain 35% Energy Recharge for 12s after using an Elemental Burst.",
                        "ATK increased by 42% of Energy Recharge over the base 100%. You can gain a maximum bonus of 100% ATK. Gain 40% Energy Recharge for 12s after using an Elemental Burst.",
                        "ATK increased by 49% of Energy Recharge over the base 100%. You can gain a maximum bonus of 110% ATK. Gain 45% Energy Recharge for 12s after using an Elemental Burst.",
                        "ATK increased by 56% of Energy Recharge over the base 100%. You can gain a maximum bonus of 120% ATK. Gain 50% Energy Recharge for 12s after using an Elemental Burst.",
                    }
                },
                new Weapon
                {
                    Name = "Calamity Queller",
                    Icon = Resource.Drawable.image_weapon_calamity_queller,
                    Rarity = 5,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Polearm,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Statuette,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A keenly honed weapon forged from some strange crystal. Its faint blue light seems to whisper of countless matters now past.",
                    RefinementTitle = "Extinguishing Precept",
                    RefinementDescriptions = new List<string>
                    {
                        "Gain 12% All Elemental DMG Bonus. Obtain Consummation for 20s after using an Elemental Skill, causing ATK to increase by 3.2% per second. This ATK increase has a maximum of 6 stacks. When the character equipped with this weapon is not on the field, Consummation's ATK increase is doubled.",
                        "Gain 15% All Elemental DMG Bonus. Obtain Consummation for 20s after using an Elemental Skill, causing ATK to increase by 4% per second. This ATK increase has a maximum of 6 stacks. When the character equipped with this weapon is not on the field, Consummation's ATK increase is doubled.",
                        "Gain 18% All Elemental DMG Bonus. Obtain Consummation for 20s after using an Elemental Skill, causing ATK to increase by 4.8% per second. This ATK increase has a maximum of 6 stacks. When the character equipped with this weapon is not on the field, Consummation's ATK increase is doubled.",
                        "Gain 21% All Elemental DMG Bonus. Obtain Consummation for 20s after using an Elemental Skill, causing ATK to increase by 5.6% per second. This ATK increase has a maximum of 6 stacks. When the character equipped with this weapon is not on the field, Consummation's ATK increase is doubled.",
                        "Gain 24% All Elemental DMG Bonus. Obtain Consummation for 20s after using an Elemental Skill, causing ATK to increase by 6.4% per second. This ATK increase has a maximum of 6 stacks. When the character equipped with this weapon is not on the field, Consummation's ATK increase is doubled.",
                    }
                },
                new Weapon
                {
                    Name = "Magic Guide",
                    Icon = Resource.Drawable.image_weapon_magic_guide,
                    Rarity = 3,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll,
                    Description = "A guidebook for magic users. It is full of magical theories and methods of casting.",
                    RefinementTitle = "Bane of Storm and Tide",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases DMG against opponents affected by Hydro or Electro by 12%.",
                        "Increases DMG against opponents affected by Hydro or Electro by 15%.",
                        "Increases DMG against opponents affected by Hydro or Electro by 18%.",
                        "Increases DMG against opponents affected by Hydro or Electro by 21%.",
                        "Increases DMG against opponents affected by Hydro or Electro by 24%.",
                    }
                },
                new Weapon
                {
                    Name = "Thrilling Tales of Dragon Slayers",
                    Icon = Resource.Drawable.image_weapon_thrilling_tales_of_dragon_slayers,
                    Rarity = 3,
                    Stat = "HP",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A book describing the exploits of dragon slayers. It is so exciting that few can read it without feeling inspired.",
                    RefinementTitle = "Heritage",
                    RefinementDescriptions = new List<string>
                    {
                        "When switching characters, the new character taking the field has their ATK increased by 24% for 10s. This effect can only occur once every 20s.",
                        "When switching characters, the new character taking the field has their ATK increased by 30% for 10s. This effect can only occur once every 20s.",
                        "When switching characters, the new character taking the field has their ATK increased by 36% for 10s. This effect can only occur once every 20s.",
                        "When switching characters, the new character taking the field has their ATK increased by 42% for 10s. This effect can only occur once every 20s.",
                        "When switching characters, the new character taking the field has their ATK increased by 48% for 10s. This effect can only occur once every 20s.",
                    }
                },
                new Weapon
                {
                    Name = "Twin Nephrite",
                    Icon = Resource.Drawable.image_weapon_twin_nephrite,
                    Rarity = 3,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia,
                    Description = "A pair of jade pendants that glow softly. They are said to bring good fortune to those who wear them.",
                    RefinementTitle = "Guerilla Tactic",
                    RefinementDescriptions = new List<string>
                    {
                        "Defeating an opponent increases Movement SPD and ATK by 12% for 15s.",
                        "Defeating an opponent increases Movement SPD and ATK by 14% for 15s.",
                        "Defeating an opponent increases Movement SPD and ATK by 16% for 15s.",
                        "Defeating an opponent increases Movement SPD and ATK by 18% for 15s.",
                        "Defeating an opponent increases Movement SPD and ATK by 20% for 15s.",
                    }
                },
                new Weapon
                {
                    Name = "Otherworldly Story",
                    Icon = Resource.Drawable.image_weapon_otherworldly_story,
                    Rarity = 3,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "A book that contains stories of other worlds. Reading it makes one wonder what lies beyond the horizon.",
                    RefinementTitle = "Energy Shower",
                    RefinementDescriptions = new List<string>
                    {
                        "Each Elemental Orb or Particle collected restores 1% HP.",
                        "Each Elemental Orb or Particle collected restores 1.25% HP.",
                        "Each Elemental Orb or Particle collected restores 1.5% HP.",
                        "Each Elemental Orb or Particle collected restores 1.75% HP.",
                        "Each Elemental Orb or Particle collected restores 2% HP.",
                    }
                },
                new Weapon
                {
                    Name = "Emerald Orb",
                    Icon = Resource.Drawable.image_weapon_emerald_orb,
                    Rarity = 3,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Nectar,
                    Description = "A jade orb that shines with an emerald light. It is a catalyst often used by the mages of Liyue.",
                    RefinementTitle = "Rapids",
                    RefinementDescriptions = new List<string>
                    {
                        "Upon causing a Vaporize, Electro-Charged, Frozen, or a Hydro-infused Swirl reaction, increases ATK by 20% for 12s.",
                        "Upon causing a Vaporize, Electro-Charged, Frozen, or a Hydro-infused Swirl reaction, increases ATK by 25% for 12s.",
                        "Upon causing a Vaporize, Electro-Charged, Frozen, or a Hydro-infused Swirl reaction, increases ATK by 30% for 12s.",
                        "Upon causing a Vaporize, Electro-Charged, Frozen, or a Hydro-infused Swirl reaction, increases ATK by 35% for 12s.",
                        "Upon causing a Vaporize, Electro-Charged, Frozen, or a Hydro-infused Swirl reaction, increases ATK by 40% for 12s.",
                    }
                },
                new Weapon
                {
                    Name = "Favonius Codex",
                    Icon = Resource.Drawable.image_weapon_favonius_codex,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Favonius,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia,
                    Description = "A book of scripture used by the Knights of Favonius. It contains spells that can heal the wounded.",
                    RefinementTitle = "Windfall",
                    RefinementDescriptions = new List<string>
                    {
                        "CRIT Hits have a 60% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 12s.",
                        "CRIT Hits have a 70% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 10.5s.",
                        "CRIT Hits have a 80% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 9s.",
                        "CRIT Hits have a 90% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 7.5s.",
                        "CRIT Hits have a 100% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 6s.",
                    }
                },
                new Weapon
                {
                    Name = "Sacrificial Fragments",
                    Icon = Resource.Drawable.image_weapon_sacrificial_fragments,
                    Rarity = 4,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Sacrificial,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A ceremonial tome that has become petrified over time. The trinkets on it are still visible. It grants the wielder the power to withstand the winds of time.",
                    RefinementTitle = "Composed",
                    RefinementDescriptions = new List<string>
                    {
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 40% chance to end its own CD. Can only occur once every 30s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 50% chance to end its own CD. Can only occur once every 26s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 60% chance to end its own CD. Can only occur once every 22s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 70% chance to end its own CD. Can only occur once every 19s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 80% chance to end its own CD. Can only occur once every 16s.",
                    }
                },
                new Weapon
                {
                    Name = "The Widsith",
                    Icon = Resource.Drawable.image_weapon_the_widsith,
                    Rarity = 4,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.WanderersTroupe,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "A book of songs that once belonged to the Wanderer's Troupe. Its pages are filled with songs of the open road.",
                    RefinementTitle = "Debut",
                    RefinementDescriptions = new List<string>
                    {
                        "When a character takes the field, they will gain a random theme song for 10s. This can only occur once every 30s. Recitative: ATK is increased by 60%. Aria: Increases all Elemental DMG by 48%. Interlude: Elemental Mastery is increased by 240.",
                        "When a character takes the field, they will gain a random theme song for 10s. This can only occur once every 30s. Recitative: ATK is increased by 75%. Aria: Increases all Elemental DMG by 60%. Interlude: Elemental Mastery is increased by 300.",
                        "When a character takes the field, they will gain a random theme song for 10s. This can only occur once every 30s. Recitative: ATK is increased by 90%. Aria: Increases all Elemental DMG by 72%. Interlude: Elemental Mastery is increased by 360.",
                        "When a character takes the field, they will gain a random theme song for 10s. This can only occur once every 30s. Recitative: ATK is increased by 105%. Aria: Increases all Elemental DMG by 84%. Interlude: Elemental Mastery is increased by 420.",
                        "When a character takes the field, they will gain a random theme song for 10s. This can only occur once every 30s. Recitative: ATK is increased by 120%. Aria: Increases all Elemental DMG by 96%. Interlude: Elemental Mastery is increased by 480.",
                    }
                },
                new Weapon
                {
                    Name = "Blackcliff Agate",
                    Icon = Resource.Drawable.image_weapon_blackcliff_agate,
                    Rarity = 4,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Blackcliff,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "An agate made of a special \"blackstone\" mined from the Blackcliffs of Liyue. It still seems to carry the heat of the forge.",
                    RefinementTitle = "Press the Advantage",
                    RefinementDescriptions = new List<string>
                    {
                        "After defeating an opponent, ATK is increased by 12% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 15% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 18% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 21% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 24% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                    }
                },
                new Weapon
                {
                    Name = "Royal Grimoire",
                    Icon = Resource.Drawable.image_weapon_royal_grimoire,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Royal,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "An old grimoire that once belonged to the royal guards of old Mondstadt. Its pages are still filled with power.",
                    RefinementTitle = "Focus",
                    RefinementDescriptions = new List<string>
                    {
                        "Upon damaging an opponent, increases CRIT Rate by 8%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 10%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 12%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 14%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 16%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                    }
                },
                new Weapon
                {
                    Name = "Prototype Amber",
                    Icon = Resource.Drawable.image_weapon_prototype_amber,
                    Rarity = 4,
                    Stat = "HP",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Prototype,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "An ancient catalyst discovered in the Blackcliff Forge. It is an amber orb that glows with a warm light.",
                    RefinementTitle = "Gilding",
                    RefinementDescriptions = new List<string>
                    {
                        "Using an Elemental Burst regenerates 4 Energy every 2s for 6s. All party members will regenerate 4% HP every 2s for this duration.",
                        "Using an Elemental Burst regenerates 4.5 Energy every 2s for 6s. All party members will regenerate 4.5% HP every 2s for this duration.",
                        "Using an Elemental Burst regenerates 5 Energy every 2s for 6s. All party members will regenerate 5% HP every 2s for this duration.",
                        "Using an Elemental Burst regenerates 5.5 Energy every 2s for 6s. All party members will regenerate 5.5% HP every 2s for this duration.",
                        "Using an Elemental Burst regenerates 6 Energy every 2s for 6s. All party members will regenerate 6% HP every 2s for this duration.",
                    }
                },
                new Weapon
                {
                    Name = "Mappa Mare",
                    Icon = Resource.Drawable.image_weapon_mappa_mare,
                    Rarity = 4,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Infusion,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A sea map drawn by a sailor. It shows the location of many dangerous reefs and whirlpools.",
                    RefinementTitle = "Infusion Scroll",
                    RefinementDescriptions = new List<string>
                    {
                        "Triggering an Elemental reaction grants a 8% Elemental DMG Bonus for 10s. Max 2 stacks.",
                        "Triggering an Elemental reaction grants a 10% Elemental DMG Bonus for 10s. Max 2 stacks.",
                        "Triggering an Elemental reaction grants a 12% Elemental DMG Bonus for 10s. Max 2 stacks.",
                        "Triggering an Elemental reaction grants a 14% Elemental DMG Bonus for 10s. Max 2 stacks.",
                        "Triggering an Elemental reaction grants a 16% Elemental DMG Bonus for 10s. Max 2 stacks.",
                    }
                },
                new Weapon
                {
                    Name = "Solar Pearl",
                    Icon = Resource.Drawable.image_weapon_solar_pearl,
                    Rarity = 4,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll,
                    Description = "A pearl that shines like the sun. It is said to have been crafted by an ancient mage.",
                    RefinementTitle = "Solar Shine",
                    RefinementDescriptions = new List<string>
                    {
                        "Normal Attack hits increase Elemental Skill and Elemental Burst DMG by 20% for 6s. Likewise, Elemental Skill or Elemental Burst hits increase Normal Attack DMG by 20% for 6s.",
                        "Normal Attack hits increase Elemental Skill and Elemental Burst DMG by 25% for 6s. Likewise, Elemental Skill or Elemental Burst hits increase Normal Attack DMG by 25% for 6s.",
                        "Normal Attack hits increase Elemental Skill and Elemental Burst DMG by 30% for 6s. Likewise, Elemental Skill or Elemental Burst hits increase Normal Attack DMG by 30% for 6s.",
                        "Normal Attack hits increase Elemental Skill and Elemental Burst DMG by 35% for 6s. Likewise, Elemental Skill or Elemental Burst hits increase Normal Attack DMG by 35% for 6s.",
                        "Normal Attack hits increase Elemental Skill and Elemental Burst DMG by 40% for 6s. Likewise, Elemental Skill or Elemental Burst hits increase Normal Attack DMG by 40% for 6s.",
                    }
                },
                new Weapon
                {
                    Name = "Eye of Perception",
                    Icon = Resource.Drawable.image_weapon_eye_of_perception,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.HoarderInsignia,
                    Description = "An emblem of the Guhua Clan of Liyue. It is said to be able to see through all illusions.",
                    RefinementTitle = "Echo",
                    RefinementDescriptions = new List<string>
                    {
                        "Normal and Charged Attacks have a 50% chance to fire a Bolt of Perception, dealing 240% ATK as DMG. This bolt can bounce between opponents a maximum of 4 times. This effect can occur once every 12s.",
                        "Normal and Charged Attacks have a 50% chance to fire a Bolt of Perception, dealing 270% ATK as DMG. This bolt can bounce between opponents a maximum of 4 times. This effect can occur once every 11s.",
                        "Normal and Charged Attacks have a 50% chance to fire a Bolt of Perception, dealing 300% ATK as DMG. This bolt can bounce between opponents a maximum of 4 times. This effect can occur once every 10s.",
                        "Normal and Charged Attacks have a 50% chance to fire a Bolt of Perception, dealing 330% ATK as DMG. This bolt can bounce between opponents a maximum of 4 times. This effect can occur once every 9s.",
                        "Normal and Charged Attacks have a 50% chance to fire a Bolt of Perception, dealing 360% ATK as DMG. This bolt can bounce between opponents a maximum of 4 times. This effect can occur once every 8s.",
                    }
                },
                new Weapon
                {
                    Name = "Wine and Song",
                    Icon = Resource.Drawable.image_weapon_wine_and_song,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A songbook from the back alleys of Mondstadt, full of drinking songs and tavern tales.",
                    RefinementTitle = "Ever-Changing",
                    RefinementDescriptions = new List<string>
                    {
                        "Hitting an opponent with a Normal Attack decreases the Stamina consumption of Sprint or Alternate Sprint by 14% for 5s. Additionally, using a Sprint or Alternate Sprint ability increases ATK by 20% for 5s.",
                        "Hitting an opponent with a Normal Attack decreases the Stamina consumption of Sprint or Alternate Sprint by 16% for 5s. Additionally, using a Sprint or Alternate Sprint ability increases ATK by 25% for 5s.",
                        "Hitting an opponent with a Normal Attack decreases the Stamina consumption of Sprint or Alternate Sprint by 18% for 5s. Additionally, using a Sprint or Alternate Sprint ability increases ATK by 30% for 5s.",
                        "Hitting an opponent with a Normal Attack decreases the Stamina consumption of Sprint or Alternate Sprint by 20% for 5s. Additionally, using a Sprint or Alternate Sprint ability increases ATK by 35% for 5s.",
                        "Hitting an opponent with a Normal Attack decreases the Stamina consumption of Sprint or Alternate Sprint by 22% for 5s. Additionally, using a Sprint or Alternate Sprint ability increases ATK by 40% for 5s.",
                    }
                },
                new Weapon
                {
                    Name = "Dodoco Tales",
                    Icon = Resource.Drawable.image_weapon_dodoco_tales,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A picture book made by an adventurer for her daughter. It tells of the adventures of Dodoco.",
                    RefinementTitle = "Dodoventure!",
                    RefinementDescriptions = new List<string>
                    {
                        "Normal Attack hits on opponents increase Charged Attack DMG by 16% for 6s. Charged Attack hits on opponents increase ATK by 8% for 6s.",
                        "Normal Attack hits on opponents increase Charged Attack DMG by 20% for 6s. Charged Attack hits on opponents increase ATK by 10% for 6s.",
                        "Normal Attack hits on opponents increase Charged Attack DMG by 24% for 6s. Charged Attack hits on opponents increase ATK by 12% for 6s.",
                        "Normal Attack hits on opponents increase Charged Attack DMG by 28% for 6s. Charged Attack hits on opponents increase ATK by 14% for 6s.",
                        "Normal Attack hits on opponents increase Charged Attack DMG by 32% for 6s. Charged Attack hits on opponents increase ATK by 16% for 6s.",
                    }
                },
                new Weapon
                {
                    Name = "Frostbearer",
                    Icon = Resource.Drawable.image_weapon_frostbearer,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Dragonspine,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A catalyst made from a fruit that grew on a tree deep within Dragonspine. It is always cold to the touch.",
                    RefinementTitle = "Frost Burial",
                    RefinementDescriptions = new List<string>
                    {
                        "Hitting an opponent with Normal and Charged Attacks has a 60% chance of forming and dropping an Everfrost Icicle above them, dealing 80% AoE ATK DMG. Opponents affected by Cryo are instead dealt 200% ATK DMG. Can only occur once every 10s.",
                        "Hitting an opponent with Normal and Charged Attacks has a 70% chance of forming and dropping an Everfrost Icicle above them, dealing 95% AoE ATK DMG. Opponents affected by Cryo are instead dealt 240% ATK DMG. Can only occur once every 10s.",
                        "Hitting an opponent with Normal and Charged Attacks has a 80% chance of forming and dropping an Everfrost Icicle above them, dealing 110% AoE ATK DMG. Opponents affected by Cryo are instead dealt 280% ATK DMG. Can only occur once every 10s.",
                        "Hitting an opponent with Normal and Charged Attacks has a 90% chance of forming and dropping an Everfrost Icicle above them, dealing 125% AoE ATK DMG. Opponents affected by Cryo are instead dealt 320% ATK DMG. Can only occur once every 10s.",
                        "Hitting an opponent with Normal and Charged Attacks has a 100% chance of forming and dropping an Everfrost Icicle above them, dealing 140% AoE ATK DMG. Opponents affected by Cryo are instead dealt 360% ATK DMG. Can only occur once every 10s.",
                    }
                },
                new Weapon
                {
                    Name = "Hakushin Ring",
                    Icon = Resource.Drawable.image_weapon_hakushin_ring,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Inazuma,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Narukami,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Prism,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard,
                    Description = "A ring of bells used in the rituals of the Hakushin shrines of Inazuma.",
                    RefinementTitle = "Sakura Saiguu",
                    RefinementDescriptions = new List<string>
                    {
                        "After the character equipped with this weapon triggers an Electro elemental reaction, nearby party members of an Elemental Type involved in the elemental reaction receive a 10% Elemental DMG Bonus for their element, lasting 6s. Elemental Bonuses gained in this way cannot be stacked.",
                        "After the character equipped with this weapon triggers an Electro elemental reaction, nearby party members of an Elemental Type involved in the elemental reaction receive a 12.5% Elemental DMG Bonus for their element, lasting 6s. Elemental Bonuses gained in this way cannot be stacked.",
                        "After the character equipped with this weapon triggers an Electro elemental reaction, nearby party members of an Elemental Type involved in the elemental reaction receive a 15% Elemental DMG Bonus for their element, lasting 6s. Elemental Bonuses gained in this way cannot be stacked.",
                        "After the character equipped with this weapon triggers an Electro elemental reaction, nearby party members of an Elemental Type involved in the elemental reaction receive a 17.5% Elemental DMG Bonus for their element, lasting 6s. Elemental Bonuses gained in this way cannot be stacked.",
                        "After the character equipped with this weapon triggers an Electro elemental reaction, nearby party members of an Elemental Type involved in the elemental reaction receive a 20% Elemental DMG Bonus for their element, lasting 6s. Elemental Bonuses gained in this way cannot be stacked.",
                    }
                },
                new Weapon
                {
                    Name = "Lost Prayer to the Sacred Winds",
                    Icon = Resource.Drawable.image_weapon_lost_prayer_to_the_sacred_winds,
                    Rarity = 5,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll,
                    Description = "A catalyst that has been used to pray to the winds since ancient times. It still holds the wishes of the people of old Mondstadt.",
                    RefinementTitle = "Boundless Blessing",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Movement SPD by 10%. When in battle, gain an 8% Elemental DMG Bonus every 4s. Max 4 stacks. Lasts until the character falls or leaves combat.",
                        "Increases Movement SPD by 10%. When in battle, gain an 10% Elemental DMG Bonus every 4s. Max 4 stacks. Lasts until the character falls or leaves combat.",
                        "Increases Movement SPD by 10%. When in battle, gain an 12% Elemental DMG Bonus every 4s. Max 4 stacks. Lasts until the character falls or leaves combat.",
                        "Increases Movement SPD by 10%. When in battle, gain an 14% Elemental DMG Bonus every 4s. Max 4 stacks. Lasts until the character falls or leaves combat.",
                        "Increases Movement SPD by 10%. When in battle, gain an 16% Elemental DMG Bonus every 4s. Max 4 stacks. Lasts until the character falls or leaves combat.",
                    }
                },
                new Weapon
                {
                    Name = "Skyward Atlas",
                    Icon = Resource.Drawable.image_weapon_skyward_atlas,
                    Rarity = 5,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Mondstadt,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll,
                    Description = "A cloud atlas symbolizing the restored honor of Dvalin. The blessing of the Anemo Archon rests within its pages.",
                    RefinementTitle = "Wandering Clouds",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Elemental DMG Bonus by 12%. Normal Attack hits have a 50% chance to earn the favor of the clouds, which actively seek out nearby opponents to attack for 15s, dealing 160% ATK DMG. Can only occur once every 30s.",
                        "Increases Elemental DMG Bonus by 15%. Normal Attack hits have a 50% chance to earn the favor of the clouds, which actively seek out nearby opponents to attack for 15s, dealing 200% ATK DMG. Can only occur once every 30s.",
                        "Increases Elemental DMG Bonus by 18%. Normal Attack hits have a 50% chance to earn the favor of the clouds, which actively seek out nearby opponents to attack for 15s, dealing 240% ATK DMG. Can only occur once every 30s.",
                        "Increases Elemental DMG Bonus by 21%. Normal Attack hits have a 50% chance to earn the favor of the clouds, which actively seek out nearby opponents to attack for 15s, dealing 280% ATK DMG. Can only occur once every 30s.",
                        "Increases Elemental DMG Bonus by 24%. Normal Attack hits have a 50% chance to earn the favor of the clouds, which actively seek out nearby opponents to attack for 15s, dealing 320% ATK DMG. Can only occur once every 30s.",
                    }
                },
                new Weapon
                {
                    Name = "Memory of Dust",
                    Icon = Resource.Drawable.image_weapon_memory_of_dust,
                    Rarity = 5,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Liyue,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Nectar,
                    Description = "A delicate latticed ball made of gold and jade. It is said to hold the memories of a long-gone adeptus.",
                    RefinementTitle = "Golden Majesty",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Shield Strength by 20%. Scoring hits on opponents increases ATK by 4% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 25%. Scoring hits on opponents increases ATK by 5% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 30%. Scoring hits on opponents increases ATK by 6% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 35%. Scoring hits on opponents increases ATK by 7% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                        "Increases Shield Strength by 40%. Scoring hits on opponents increases ATK by 8% for 8s. Max 5 stacks. Can only occur once every 0.3s. While protected by a shield, this ATK increase effect is increased by 100%.",
                    }
                },
                new Weapon
                {
                    Name = "Everlasting Moonglow",
                    Icon = Resource.Drawable.image_weapon_everlasting_moonglow,
                    Rarity = 5,
                    Stat = "HP",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Watatsumi,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.DistantSea,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Prism,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Spectral,
                    Description = "A pearl that glows with the light of the moon. It is a treasure of Watatsumi Island.",
                    RefinementTitle = "Byakuya Kougetsu",
                    RefinementDescriptions = new List<string>
                    {
                        "Healing Bonus increased by 10%, Normal Attack DMG is increased by 1% of the Max HP of the character equipping this weapon. For 12s after using an Elemental Burst, Normal Attacks that hit opponents will restore 0.6 Energy. Energy can be restored this way once every 0.1s.",
                        "Healing Bonus increased by 12.5%, Normal Attack DMG is increased by 1.5% of the Max HP of the character equipping this weapon. For 12s after using an Elemental Burst, Normal Attacks that hit opponents will restore 0.6 Energy. Energy can be restored this way once every 0.1s.",
                        "Healing Bonus increased by 15%, Normal Attack DMG is increased by 2% of the Max HP of the character equipping this weapon. For 12s after using an Elemental Burst, Normal Attacks that hit opponents will restore 0.6 Energy. Energy can be restored this way once every 0.1s.",
                        "Healing Bonus increased by 17.5%, Normal Attack DMG is increased by 2.5% of the Max HP of the character equipping this weapon. For 12s after using an Elemental Burst, Normal Attacks that hit opponents will restore 0.6 Energy. Energy can be restored this way once every 0.1s.",
                        "Healing Bonus increased by 20%, Normal Attack DMG is increased by 3% of the Max HP of the character equipping this weapon. For 12s after using an Elemental Burst, Normal Attacks that hit opponents will restore 0.6 Energy. Energy can be restored this way once every 0.1s.",
                    }
                },
                new Weapon
                {
                    Name = "Kagura's Verity",
                    Icon = Resource.Drawable.image_weapon_kaguras_verity,
                    Rarity = 5,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Catalyst,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Narukami,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Statuette,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Spectral,
                    Description = "A ritual implement used in the sacred Kagura dance of the Grand Narukami Shrine.",
                    RefinementTitle = "Kagura Dance of the Sacred Sakura",
                    RefinementDescriptions = new List<string>
                    {
                        "Gains the Kagura Dance effect when using an Elemental Skill, causing the Elemental Skill DMG of the character wielding this weapon to increase by 12% for 16s. Max 3 stacks. This character will gain 12% All Elemental DMG Bonus when they possess 3 stacks.",
                        "Gains the Kagura Dance effect when using an Elemental Skill, causing the Elemental Skill DMG of the character wielding this weapon to increase by 15% for 16s. Max 3 stacks. This character will gain 15% All Elemental DMG Bonus when they possess 3 stacks.",
                        "Gains the Kagura Dance effect when using an Elemental Skill, causing the Elemental Skill DMG of the character wielding this weapon to increase by 18% for 16s. Max 3 stacks. This character will gain 18% All Elemental DMG Bonus when they possess 3 stacks.",
                        "Gains the Kagura Dance effect when using an Elemental Skill, causing the Elemental Skill DMG of the character wielding this weapon to increase by 21% for 16s. Max 3 stacks. This character will gain 21% All Elemental DMG Bonus when they possess 3 stacks.",
                        "Gains the Kagura Dance effect when using an Elemental Skill, causing the Elemental Skill DMG of the character wielding this weapon to increase by 24% for 16s. Max 3 stacks. This character will gain 24% All Elemental DMG Bonus when they possess 3 stacks.",
                    }
                },
                new Weapon
                {
                    Name = "Raven Bow",
                    Icon = Resource.Drawable.image_weapon_raven_bow,
                    Rarity = 3,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A bow decorated with raven feathers. It was once used by the hunters of Mondstadt.",
                    RefinementTitle = "Bane of Flame and Water",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases DMG against opponents affected by Hydro or Pyro by 12%.",
                        "Increases DMG against opponents affected by Hydro or Pyro by 15%.",
                        "Increases DMG against opponents affected by Hydro or Pyro by 18%.",
                        "Increases DMG against opponents affected by Hydro or Pyro by 21%.",
                        "Increases DMG against opponents affected by Hydro or Pyro by 24%.",
                    }
                },
                new Weapon
                {
                    Name = "Sharpshooter's Oath",
                    Icon = Resource.Drawable.image_weapon_sharpshooters_oath,
                    Rarity = 3,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A bow used by a sharpshooter who swore an oath to never miss a target.",
                    RefinementTitle = "Precise",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases DMG against weak spots by 24%.",
                        "Increases DMG against weak spots by 30%.",
                        "Increases DMG against weak spots by 36%.",
                        "Increases DMG against weak spots by 42%.",
                        "Increases DMG against weak spots by 48%.",
                    }
                },
                new Weapon
                {
                    Name = "Recurve Bow",
                    Icon = Resource.Drawable.image_weapon_recurve_bow,
                    Rarity = 3,
                    Stat = "HP",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A bow whose limbs curve away from the archer. It is a standard hunting bow.",
                    RefinementTitle = "Cull the Weak",
                    RefinementDescriptions = new List<string>
                    {
                        "Defeating an opponent restores 8% HP.",
                        "Defeating an opponent restores 10% HP.",
                        "Defeating an opponent restores 12% HP.",
                        "Defeating an opponent restores 14% HP.",
                        "Defeating an opponent restores 16% HP.",
                    }
                },
                new Weapon
                {
                    Name = "Slingshot",
                    Icon = Resource.Drawable.image_weapon_slingshot,
                    Rarity = 3,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A slingshot that was once a child's toy. In the right hands, it can be quite deadly.",
                    RefinementTitle = "Slingshot",
                    RefinementDescriptions = new List<string>
                    {
                        "If a Normal or Charged Attack hits a target within 0.3s of being fired, increases DMG by 36%. Otherwise, decreases DMG by 10%.",
                        "If a Normal or Charged Attack hits a target within 0.3s of being fired, increases DMG by 42%. Otherwise, decreases DMG by 10%.",
                        "If a Normal or Charged Attack hits a target within 0.3s of being fired, increases DMG by 48%. Otherwise, decreases DMG by 10%.",
                        "If a Normal or Charged Attack hits a target within 0.3s of being fired, increases DMG by 54%. Otherwise, decreases DMG by 10%.",
                        "If a Normal or Charged Attack hits a target within 0.3s of being fired, increases DMG by 60%. Otherwise, decreases DMG by 10%.",
                    }
                },
                new Weapon
                {
                    Name = "Messenger",
                    Icon = Resource.Drawable.image_weapon_messenger,
                    Rarity = 3,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A bow used to send messages over long distances. It once carried letters between the mountains of Liyue.",
                    RefinementTitle = "Archer's Message",
                    RefinementDescriptions = new List<string>
                    {
                        "Charged Attack hits on weak spots deal an additional 100% ATK DMG as CRIT DMG. Can only occur once every 10s.",
                        "Charged Attack hits on weak spots deal an additional 125% ATK DMG as CRIT DMG. Can only occur once every 10s.",
                        "Charged Attack hits on weak spots deal an additional 150% ATK DMG as CRIT DMG. Can only occur once every 10s.",
                        "Charged Attack hits on weak spots deal an additional 175% ATK DMG as CRIT DMG. Can only occur once every 10s.",
                        "Charged Attack hits on weak spots deal an additional 200% ATK DMG as CRIT DMG. Can only occur once every 10s.",
                    }
                },
                new Weapon
                {
                    Name = "Favonius Warbow",
                    Icon = Resource.Drawable.image_weapon_favonius_warbow,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Favonius,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A bow used by the Knights of Favonius. It is sturdy and easy to use.",
                    RefinementTitle = "Windfall",
                    RefinementDescriptions = new List<string>
                    {
                        "CRIT Hits have a 60% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 12s.",
                        "CRIT Hits have a 70% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 10.5s.",
                        "CRIT Hits have a 80% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 9s.",
                        "CRIT Hits have a 90% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 7.5s.",
                        "CRIT Hits have a 100% chance to generate a small amount of Elemental Particles, which will regenerate 6 Energy for the character. Can only occur once every 6s.",
                    }
                },
                new Weapon
                {
                    Name = "Sacrificial Bow",
                    Icon = Resource.Drawable.image_weapon_sacrificial_bow,
                    Rarity = 4,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Sacrificial,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Scroll,
                    Description = "A ceremonial bow that has become petrified over time. The trinkets on it are still visible. It grants the wielder the power to withstand the winds of time.",
                    RefinementTitle = "Composed",
                    RefinementDescriptions = new List<string>
                    {
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 40% chance to end its own CD. Can only occur once every 30s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 50% chance to end its own CD. Can only occur once every 26s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 60% chance to end its own CD. Can only occur once every 22s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 70% chance to end its own CD. Can only occur once every 19s.",
                        "After dealing damage to an opponent with an Elemental Skill, the skill has a 80% chance to end its own CD. Can only occur once every 16s.",
                    }
                },
                new Weapon
                {
                    Name = "The Stringless",
                    Icon = Resource.Drawable.image_weapon_the_stringless,
                    Rarity = 4,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.WanderersTroupe,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A bow that was also a musical instrument of the Wanderer's Troupe. Its string sings when it is plucked.",
                    RefinementTitle = "Arrowless Song",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Elemental Skill and Elemental Burst DMG by 24%.",
                        "Increases Elemental Skill and Elemental Burst DMG by 30%.",
                        "Increases Elemental Skill and Elemental Burst DMG by 36%.",
                        "Increases Elemental Skill and Elemental Burst DMG by 42%.",
                        "Increases Elemental Skill and Elemental Burst DMG by 48%.",
                    }
                },
                new Weapon
                {
                    Name = "Blackcliff Warbow",
                    Icon = Resource.Drawable.image_weapon_blackcliff_warbow,
                    Rarity = 4,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Blackcliff,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Nectar,
                    Description = "A bow made of a special \"blackstone\" mined from the Blackcliffs of Liyue. It still seems to carry the heat of the forge.",
                    RefinementTitle = "Press the Advantage",
                    RefinementDescriptions = new List<string>
                    {
                        "After defeating an opponent, ATK is increased by 12% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 15% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 18% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 21% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                        "After defeating an opponent, ATK is increased by 24% for 30s. This effect has a maximum of 3 stacks, and the duration of each stack is independent of the others.",
                    }
                },
                new Weapon
                {
                    Name = "Royal Bow",
                    Icon = Resource.Drawable.image_weapon_royal_bow,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Royal,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "An old bow that once belonged to the royal guards of old Mondstadt. Its string is still taut even today.",
                    RefinementTitle = "Focus",
                    RefinementDescriptions = new List<string>
                    {
                        "Upon damaging an opponent, increases CRIT Rate by 8%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 10%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 12%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 14%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                        "Upon damaging an opponent, increases CRIT Rate by 16%. Max 5 stacks. A CRIT Hit removes all existing stacks.",
                    }
                },
                new Weapon
                {
                    Name = "Rust",
                    Icon = Resource.Drawable.image_weapon_rust,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Guyun,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "An old bow covered in rust. Despite its appearance, it is still a formidable weapon.",
                    RefinementTitle = "Rapid Firing",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Normal Attack DMG by 40% but decreases Charged Attack DMG by 10%.",
                        "Increases Normal Attack DMG by 50% but decreases Charged Attack DMG by 10%.",
                        "Increases Normal Attack DMG by 60% but decreases Charged Attack DMG by 10%.",
                        "Increases Normal Attack DMG by 70% but decreases Charged Attack DMG by 10%.",
                        "Increases Normal Attack DMG by 80% but decreases Charged Attack DMG by 10%.",
                    }
                },
                new Weapon
                {
                    Name = "Prototype Crescent",
                    Icon = Resource.Drawable.image_weapon_prototype_crescent,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Prototype,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Aerosiderite,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "An ancient bow discovered in the Blackcliff Forge. Its limbs are shaped like a crescent moon.",
                    RefinementTitle = "Unreturning",
                    RefinementDescriptions = new List<string>
                    {
                        "Charged Attack hits on weak points increase Movement SPD by 10% and ATK by 36% for 10s.",
                        "Charged Attack hits on weak points increase Movement SPD by 10% and ATK by 45% for 10s.",
                        "Charged Attack hits on weak points increase Movement SPD by 10% and ATK by 54% for 10s.",
                        "Charged Attack hits on weak points increase Movement SPD by 10% and ATK by 63% for 10s.",
                        "Charged Attack hits on weak points increase Movement SPD by 10% and ATK by 72% for 10s.",
                    }
                },
                new Weapon
                {
                    Name = "Compound Bow",
                    Icon = Resource.Drawable.image_weapon_compound_bow,
                    Rarity = 4,
                    Stat = "Physical DMG",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Infusion,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Elixir,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A bow made of many materials. It is powerful, but requires great strength to draw.",
                    RefinementTitle = "Infusion Arrow",
                    RefinementDescriptions = new List<string>
                    {
                        "Normal Attack and Charged Attack hits increase ATK by 4% and Normal ATK SPD by 1.2% for 6s. Max 4 stacks. Can only occur once every 0.3s.",
                        "Normal Attack and Charged Attack hits increase ATK by 5% and Normal ATK SPD by 1.5% for 6s. Max 4 stacks. Can only occur once every 0.3s.",
                        "Normal Attack and Charged Attack hits increase ATK by 6% and Normal ATK SPD by 1.8% for 6s. Max 4 stacks. Can only occur once every 0.3s.",
                        "Normal Attack and Charged Attack hits increase ATK by 7% and Normal ATK SPD by 2.1% for 6s. Max 4 stacks. Can only occur once every 0.3s.",
                        "Normal Attack and Charged Attack hits increase ATK by 8% and Normal ATK SPD by 2.4% for 6s. Max 4 stacks. Can only occur once every 0.3s.",
                    }
                },
                new Weapon
                {
                    Name = "The Viridescent Hunt",
                    Icon = Resource.Drawable.image_weapon_the_viridescent_hunt,
                    Rarity = 4,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.RuinChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A bow that once belonged to a hunter of the forests. Its string is made of the fibers of a green vine.",
                    RefinementTitle = "Verdant Wind",
                    RefinementDescriptions = new List<string>
                    {
                        "Upon hit, Normal and Aimed Shot Attacks have a 50% chance to generate a Cyclone, which will continuously attract surrounding opponents, dealing 40% of ATK as DMG to these opponents every 0.5s for 4s. This effect can only occur once every 14s.",
                        "Upon hit, Normal and Aimed Shot Attacks have a 50% chance to generate a Cyclone, which will continuously attract surrounding opponents, dealing 50% of ATK as DMG to these opponents every 0.5s for 4s. This effect can only occur once every 13s.",
                        "Upon hit, Normal and Aimed Shot Attacks have a 50% chance to generate a Cyclone, which will continuously attract surrounding opponents, dealing 60% of ATK as DMG to these opponents every 0.5s for 4s. This effect can only occur once every 12s.",
                        "Upon hit, Normal and Aimed Shot Attacks have a 50% chance to generate a Cyclone, which will continuously attract surrounding opponents, dealing 70% of ATK as DMG to these opponents every 0.5s for 4s. This effect can only occur once every 11s.",
                        "Upon hit, Normal and Aimed Shot Attacks have a 50% chance to generate a Cyclone, which will continuously attract surrounding opponents, dealing 80% of ATK as DMG to these opponents every 0.5s for 4s. This effect can only occur once every 10s.",
                    }
                },
                new Weapon
                {
                    Name = "Alley Hunter",
                    Icon = Resource.Drawable.image_weapon_alley_hunter,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Alley,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A bow used by a mysterious archer who hunted in the back alleys of Mondstadt.",
                    RefinementTitle = "Oppidan Ambush",
                    RefinementDescriptions = new List<string>
                    {
                        "While the character equipped with this weapon is in the party but not on the field, their DMG increases by 2% every second up to a max of 20%. When the character is on the field for more than 4s, the aforementioned DMG buff decreases by 4% per second until it reaches 0%.",
                        "While the character equipped with this weapon is in the party but not on the field, their DMG increases by 2.5% every second up to a max of 25%. When the character is on the field for more than 4s, the aforementioned DMG buff decreases by 5% per second until it reaches 0%.",
                        "While the character equipped with this weapon is in the party but not on the field, their DMG increases by 3% every second up to a max of 30%. When the character is on the field for more than 4s, the aforementioned DMG buff decreases by 6% per second until it reaches 0%.",
                        "While the character equipped with this weapon is in the party but not on the field, their DMG increases by 3.5% every second up to a max of 35%. When the character is on the field for more than 4s, the aforementioned DMG buff decreases by 7% per second until it reaches 0%.",
                        "While the character equipped with this weapon is in the party but not on the field, their DMG increases by 4% every second up to a max of 40%. When the character is on the field for more than 4s, the aforementioned DMG buff decreases by 8% per second until it reaches 0%.",
                    }
                },
                new Weapon
                {
                    Name = "Windblume Ode",
                    Icon = Resource.Drawable.image_weapon_windblume_ode,
                    Rarity = 4,
                    Stat = "Elemental Mastery",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Horn,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A bow decorated with Windblumes. It is said that those who use it can hear the songs of the Windblume Festival.",
                    RefinementTitle = "Windblume Wish",
                    RefinementDescriptions = new List<string>
                    {
                        "After using an Elemental Skill, receive a boon from the ancient wish of the Windblume, increasing ATK by 16% for 6s.",
                        "After using an Elemental Skill, receive a boon from the ancient wish of the Windblume, increasing ATK by 20% for 6s.",
                        "After using an Elemental Skill, receive a boon from the ancient wish of the Windblume, increasing ATK by 24% for 6s.",
                        "After using an Elemental Skill, receive a boon from the ancient wish of the Windblume, increasing ATK by 28% for 6s.",
                        "After using an Elemental Skill, receive a boon from the ancient wish of the Windblume, increasing ATK by 32% for 6s.",
                    }
                },
                new Weapon
                {
                    Name = "Mitternachts Waltz",
                    Icon = Resource.Drawable.image_weapon_mitternachts_waltz,
                    Rarity = 4,
                    Stat = "Physical DMG",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Mask,
                    Description = "A bow whose string sings in the darkness. It is said that its owner was a princess of the night.",
                    RefinementTitle = "Evernight Duet",
                    RefinementDescriptions = new List<string>
                    {
                        "Normal Attack hits on opponents increase Elemental Skill DMG by 20% for 5s. Elemental Skill hits on opponents increase Normal Attack DMG by 20% for 5s.",
                        "Normal Attack hits on opponents increase Elemental Skill DMG by 25% for 5s. Elemental Skill hits on opponents increase Normal Attack DMG by 25% for 5s.",
                        "Normal Attack hits on opponents increase Elemental Skill DMG by 30% for 5s. Elemental Skill hits on opponents increase Normal Attack DMG by 30% for 5s.",
                        "Normal Attack hits on opponents increase Elemental Skill DMG by 35% for 5s. Elemental Skill hits on opponents increase Normal Attack DMG by 35% for 5s.",
                        "Normal Attack hits on opponents increase Elemental Skill DMG by 40% for 5s. Elemental Skill hits on opponents increase Normal Attack DMG by 40% for 5s.",
                    }
                },
                new Weapon
                {
                    Name = "Hamayumi",
                    Icon = Resource.Drawable.image_weapon_hamayumi,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Inazuma,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Mask,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Prism,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard,
                    Description = "A ceremonial bow from Inazuma, used to drive away evil spirits.",
                    RefinementTitle = "Full Draw",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Normal Attack DMG by 16% and Charged Attack DMG by 12%. When the equipping character's Energy reaches 100%, this effect is increased by 100%.",
                        "Increases Normal Attack DMG by 20% and Charged Attack DMG by 15%. When the equipping character's Energy reaches 100%, this effect is increased by 100%.",
                        "Increases Normal Attack DMG by 24% and Charged Attack DMG by 18%. When the equipping character's Energy reaches 100%, this effect is increased by 100%.",
                        "Increases Normal Attack DMG by 28% and Charged Attack DMG by 21%. When the equipping character's Energy reaches 100%, this effect is increased by 100%.",
                        "Increases Normal Attack DMG by 32% and Charged Attack DMG by 24%. When the equipping character's Energy reaches 100%, this effect is increased by 100%.",
                    }
                },
                new Weapon
                {
                    Name = "Mouun's Moon",
                    Icon = Resource.Drawable.image_weapon_mouuns_moon,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Watatsumi,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Mask,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.SentinelChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Spectral,
                    Description = "A bow once used by a general of Watatsumi Island. Its shape resembles the crescent moon over the sea.",
                    RefinementTitle = "Watatsumi Wavewalker",
                    RefinementDescriptions = new List<string>
                    {
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.12%. A maximum of 40% increased Elemental Burst DMG can be achieved this way.",
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.15%. A maximum of 50% increased Elemental Burst DMG can be achieved this way.",
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.18%. A maximum of 60% increased Elemental Burst DMG can be achieved this way.",
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.21%. A maximum of 70% increased Elemental Burst DMG can be achieved this way.",
                        "For every point of the entire party's combined maximum Energy capacity, the Elemental Burst DMG of the character equipping this weapon is increased by 0.24%. A maximum of 80% increased Elemental Burst DMG can be achieved this way.",
                    }
                },
                new Weapon
                {
                    Name = "Predator",
                    Icon = Resource.Drawable.image_weapon_predator,
                    Rarity = 4,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.DistantSea,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.SentinelChaos,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A bow from a distant world. It is the favored weapon of a hunter from the land of the Nora.",
                    RefinementTitle = "Strong Strike",
                    RefinementDescriptions = new List<string>
                    {
                        "Dealing Cryo DMG to opponents increases this character's Normal and Charged Attack DMG by 10% for 6s. This effect can have a maximum of 2 stacks. Additionally, when Aloy equips Predator, ATK is increased by 66.",
                    }
                },
                new Weapon
                {
                    Name = "Amos' Bow",
                    Icon = Resource.Drawable.image_weapon_amos_bow,
                    Rarity = 5,
                    Stat = "ATK",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Decarabians,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Sacrificial,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "An ancient bow that once belonged to Amos, the huntress who defied the God of Storms. Her longing for freedom is said to live on in its string.",
                    RefinementTitle = "Strong-Willed",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases Normal Attack and Charged Attack DMG by 12%. After a Normal or Charged Attack is fired, DMG dealt increases by a further 8% every 0.1 seconds the arrow is in the air for up to 5 times.",
                        "Increases Normal Attack and Charged Attack DMG by 15%. After a Normal or Charged Attack is fired, DMG dealt increases by a further 10% every 0.1 seconds the arrow is in the air for up to 5 times.",
                        "Increases Normal Attack and Charged Attack DMG by 18%. After a Normal or Charged Attack is fired, DMG dealt increases by a further 12% every 0.1 seconds the arrow is in the air for up to 5 times.",
                        "Increases Normal Attack and Charged Attack DMG by 21%. After a Normal or Charged Attack is fired, DMG dealt increases by a further 14% every 0.1 seconds the arrow is in the air for up to 5 times.",
                        "Increases Normal Attack and Charged Attack DMG by 24%. After a Normal or Charged Attack is fired, DMG dealt increases by a further 16% every 0.1 seconds the arrow is in the air for up to 5 times.",
                    }
                },
                new Weapon
                {
                    Name = "Skyward Harp",
                    Icon = Resource.Drawable.image_weapon_skyward_harp,
                    Rarity = 5,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Mondstadt,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Dandelion,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.MistGrass,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Arrowhead,
                    Description = "A harp that symbolizes the restored honor of Dvalin. The blessing of the Anemo Archon rests on its string.",
                    RefinementTitle = "Echoing Ballad",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases CRIT DMG by 20%. Hits have a 60% chance to inflict a small AoE attack, dealing 125% Physical ATK DMG. Can only occur once every 4s.",
                        "Increases CRIT DMG by 25%. Hits have a 70% chance to inflict a small AoE attack, dealing 125% Physical ATK DMG. Can only occur once every 3.5s.",
                        "Increases CRIT DMG by 30%. Hits have a 80% chance to inflict a small AoE attack, dealing 125% Physical ATK DMG. Can only occur once every 3s.",
                        "Increases CRIT DMG by 35%. Hits have a 90% chance to inflict a small AoE attack, dealing 125% Physical ATK DMG. Can only occur once every 2.5s.",
                        "Increases CRIT DMG by 40%. Hits have a 100% chance to inflict a small AoE attack, dealing 125% Physical ATK DMG. Can only occur once every 2s.",
                    }
                },
                new Weapon
                {
                    Name = "Elegy for the End",
                    Icon = Resource.Drawable.image_weapon_elegy_for_the_end,
                    Rarity = 5,
                    Stat = "Energy Recharge",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.MillennialMovement,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Boreal,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.LeyLine,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Slime,
                    Description = "A bow as lovely as any lyre, that plays the elegy of an era long gone.",
                    RefinementTitle = "The Parting Refrain",
                    RefinementDescriptions = new List<string>
                    {
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases Elemental Mastery by 60. When the Elemental Skills or Elemental Bursts of the character wielding this weapon hit opponents, that character gains a Sigil of Remembrance. This effect can be triggered once every 0.2s and can be triggered even if said character is not on the field. When you possess 4 Sigils of Remembrance, all of them will be consumed and all nearby party members will obtain the \"Millennial Movement: Farewell Song\" effect for 12s. \"Millennial Movement: Farewell Song\" increases Elemental Mastery by 100 and increases ATK by 20%. Once this effect is triggered, you will not gain Sigils of Remembrance for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases Elemental Mastery by 75. When the Elemental Skills or Elemental Bursts of the character wielding this weapon hit opponents, that character gains a Sigil of Remembrance. This effect can be triggered once every 0.2s and can be triggered even if said character is not on the field. When you possess 4 Sigils of Remembrance, all of them will be consumed and all nearby party members will obtain the \"Millennial Movement: Farewell Song\" effect for 12s. \"Millennial Movement: Farewell Song\" increases Elemental Mastery by 125 and increases ATK by 25%. Once this effect is triggered, you will not gain Sigils of Remembrance for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases Elemental Mastery by 90. When the Elemental Skills or Elemental Bursts of the character wielding this weapon hit opponents, that character gains a Sigil of Remembrance. This effect can be triggered once every 0.2s and can be triggered even if said character is not on the field. When you possess 4 Sigils of Remembrance, all of them will be consumed and all nearby party members will obtain the \"Millennial Movement: Farewell Song\" effect for 12s. \"Millennial Movement: Farewell Song\" increases Elemental Mastery by 150 and increases ATK by 30%. Once this effect is triggered, you will not gain Sigils of Remembrance for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases Elemental Mastery by 105. When the Elemental Skills or Elemental Bursts of the character wielding this weapon hit opponents, that character gains a Sigil of Remembrance. This effect can be triggered once every 0.2s and can be triggered even if said character is not on the field. When you possess 4 Sigils of Remembrance, all of them will be consumed and all nearby party members will obtain the \"Millennial Movement: Farewell Song\" effect for 12s. \"Millennial Movement: Farewell Song\" increases Elemental Mastery by 175 and increases ATK by 35%. Once this effect is triggered, you will not gain Sigils of Remembrance for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                        "A part of the \"Millennial Movement\" that wanders amidst the winds. Increases Elemental Mastery by 120. When the Elemental Skills or Elemental Bursts of the character wielding this weapon hit opponents, that character gains a Sigil of Remembrance. This effect can be triggered once every 0.2s and can be triggered even if said character is not on the field. When you possess 4 Sigils of Remembrance, all of them will be consumed and all nearby party members will obtain the \"Millennial Movement: Farewell Song\" effect for 12s. \"Millennial Movement: Farewell Song\" increases Elemental Mastery by 200 and increases ATK by 40%. Once this effect is triggered, you will not gain Sigils of Remembrance for 20s. Of the many effects of the \"Millennial Movement,\" buffs of the same type will not stack.",
                    }
                },
                new Weapon
                {
                    Name = "Thundering Pulse",
                    Icon = Resource.Drawable.image_weapon_thundering_pulse,
                    Rarity = 5,
                    Stat = "CRIT DMG",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Narukami,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Prism,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.Handguard,
                    Description = "A bow that pulses with the power of thunder. It is as fierce as a lightning strike.",
                    RefinementTitle = "Rule by Thunder",
                    RefinementDescriptions = new List<string>
                    {
                        "Increases ATK by 20% and grants the might of the Thunder Emblem. At stack levels 1/2/3, the Thunder Emblem increases Normal Attack DMG by 12/24/40%. The character will obtain 1 stack of Thunder Emblem in each of the following scenarios: Normal Attack deals DMG (stack lasts 5s), casting Elemental Skill (stack lasts 10s); Energy is less than 100% (stack disappears when Energy is full). Each stack's duration is calculated independently.",
                        "Increases ATK by 25% and grants the might of the Thunder Emblem. At stack levels 1/2/3, the Thunder Emblem increases Normal Attack DMG by 15/30/50%. The character will obtain 1 stack of Thunder Emblem in each of the following scenarios: Normal Attack deals DMG (stack lasts 5s), casting Elemental Skill (stack lasts 10s); Energy is less than 100% (stack disappears when Energy is full). Each stack's duration is calculated independently.",
                        "Increases ATK by 30% and grants the might of the Thunder Emblem. At stack levels 1/2/3, the Thunder Emblem increases Normal Attack DMG by 18/36/60%. The character will obtain 1 stack of Thunder Emblem in each of the following scenarios: Normal Attack deals DMG (stack lasts 5s), casting Elemental Skill (stack lasts 10s); Energy is less than 100% (stack disappears when Energy is full). Each stack's duration is calculated independently.",
                        "Increases ATK by 35% and grants the might of the Thunder Emblem. At stack levels 1/2/3, the Thunder Emblem increases Normal Attack DMG by 21/42/70%. The character will obtain 1 stack of Thunder Emblem in each of the following scenarios: Normal Attack deals DMG (stack lasts 5s), casting Elemental Skill (stack lasts 10s); Energy is less than 100% (stack disappears when Energy is full). Each stack's duration is calculated independently.",
                        "Increases ATK by 40% and grants the might of the Thunder Emblem. At stack levels 1/2/3, the Thunder Emblem increases Normal Attack DMG by 24/48/80%. The character will obtain 1 stack of Thunder Emblem in each of the following scenarios: Normal Attack deals DMG (stack lasts 5s), casting Elemental Skill (stack lasts 10s); Energy is less than 100% (stack disappears when Energy is full). Each stack's duration is calculated independently.",
                    }
                },
                new Weapon
                {
                    Name = "Polar Star",
                    Icon = Resource.Drawable.image_weapon_polar_star,
                    Rarity = 5,
                    Stat = "CRIT Rate",
                    TypeOfWeapon = TypeOfWeapon.Bow,
                    Series = WeaponSeries.Independent,
                    TypeOfWeaponAscensionMaterial = TypeOfWeaponAscensionMaterial.Mask,
                    TypeOfEliteEnemyMaterial = TypeOfEliteEnemyMaterial.Concealed,
                    TypeOfCommonEnemyMaterial = TypeOfCommonEnemyMaterial.FatuiInsignia,
                    Description = "A strange bow that glows with a cold light. It is said to have been crafted in Snezhnaya.",
                    RefinementTitle = "Daylight's Augury",
                    RefinementDescriptions = new List<string>
                    {
                        "Elemental Skill and Elemental Burst DMG increased by 12%. After a Normal Attack, Charged Attack, Elemental Skill or Elemental Burst hits an opponent, 1 stack of Ashen Nightstar will be gained for 12s. When 1/2/3/4 stacks of Ashen Nightstar are present, ATK is increased by 10/20/30/48%. The stack of Ashen Nightstar created by the Normal Attack, Charged Attack, Elemental Skill or Elemental Burst will be counted independently of the others.",
                        "Elemental Skill and Elemental Burst DMG increased by 15%. After a Normal Attack, Charged Attack, Elemental Skill or Elemental Burst hits an opponent, 1 stack of Ashen Nightstar will be gained for 12s. When 1/2/3/4 stacks of Ashen Nightstar are present, ATK is increased by 12.5/25/37.5/60%. The stack of Ashen Nightstar created by the Normal Attack, Charged Attack, Elemental Skill or Elemental Burst will be counted independently of the others.",
                        "Elemental Skill and Elemental Burst DMG increased by 18%. After a Normal Attack, Charged Attack, Elemental Skill or Elemental Burst hits an opponent, 1 stack of Ashen Nightstar will be gained for 12s. When 1/2/3/4 stacks of Ashen Nightstar are present, ATK is increased by 15/30/45/72%. The stack of Ashen Nightstar created by the Normal Attack, Charged Attack, Elemental Skill or Elemental Burst will be counted independently of the others.",
                        "Elemental Skill and Elemental Burst DMG increased by 21%. After a Normal Attack, Charged Attack, Elemental Skill or Elemental Burst hits an opponent, 1 stack of Ashen Nightstar will be gained for 12s. When 1/2/3/4 stacks of Ashen Nightstar are present, ATK is increased by 17.5/35/52.5/84%. The stack of Ashen Nightstar created by the Normal Attack, Charged Attack, Elemental Skill or Elemental Burst will be counted independently of the others.",
                        "Elemental Skill and Elemental Burst DMG increased by 24%. After a Normal Attack, Charged Attack, Elemental Skill or Elemental Burst hits an opponent, 1 stack of Ashen Nightstar will be gained for 12s. When 1/2/3/4 stacks of Ashen Nightstar are present, ATK is increased by 20/40/60/96%. The stack of Ashen Nightstar created by the Normal Attack, Charged Attack, Elemental Skill or Elemental Burst will be counted independently of the others.",
                    }
                },
            };
        }
    }
}
