using System;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.AppDomain.Models.Talents;
using GenshinAssistant.Format;
using GenshinAssistant.Interfaces;

namespace GenshinAssistant.AppDatabase.Extra
{
    partial class TalentData
    {
        public Dictionary<AppDomain.Enums.Element, List<Talent>> GetTravelerData()
        {
            Dictionary<AppDomain.Enums.Element, List<Talent>> data = new Dictionary<AppDomain.Enums.Element, List<Talent>>();
            #region [Anemo]
            data.Add(AppDomain.Enums.Element.Anemo, new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Foreign Ironwind", Icon = Resource.Drawable.character_traveller_anemo_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to unleash 2 rapid sword strikes." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/4/46/Talent_Foreign_Ironwind_Normal_%28Lumine%29.gif",
                        "https://static.wikia.nocookie.net/gensin-impact/images/8/8a/Talent_Foreign_Ironwind_Charged_%28Lumine%29.gif",
                        "https://static.wikia.nocookie.net/gensin-impact/images/a/a6/Talent_Foreign_Ironwind_Plunge_%28Lumine%29.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 44.5f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.4f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 53.0f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 58.3f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 70.8f),
                        new TalentStatDivider(),
                        new TalentAttributeAddition("Charged ATK DMG (Aether)", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+",55.9f, 60.7f),
                        new TalentAttributeAddition("Charged ATK DMG (Lumine)", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+",55.9f, 72.2f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Palm Vortex", Icon = Resource.Drawable.character_traveller_anemo_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Grasping the wind's might, you form a vortex of vacuum in your palm, causing continuous Anemo DMG to opponents in front of you." },
                        new SimpleText(){ Text = "The vacuum vortex explodes when the skill duration ends, causing a greater amount of Anemo DMG over a larger area." },
                        new TitleBulletText(){ Title = "Hold", Text = "DMG and AoE will gradually increase." },
                        new TitleBulletText(){ Title = "Elemental Absorption", Text = "If the vortex comes into contact with Hydro / Pyro / Cryo / Electro elements, it will deal additional elemental DMG of that type. Elemental Absorption may only occur once per use." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/c/c0/Talent_Palm_Vortex_Press_%28Lumine%29.gif",
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/94/Talent_Palm_Vortex_Hold_%28Lumine%29.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Initial Cutting DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 12.0f),
                        new TalentAttribute("Max Cutting DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 16.8f),
                        new TalentAttribute("Initial Storm DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 176.0f),
                        new TalentAttribute("Max Storm DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 192.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown (Press)", "5 seconds"),
                        new TalentStatMeta("Cooldown (Hold)", "8 seconds"),
                    }
                },
                new ElementalBurst()
                {
                    Name = "Gust Surge", Icon = Resource.Drawable.character_traveller_anemo_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Guiding the path of the wind currents, you summon a forward-moving tornado that pulls objects and opponents towards itself, dealing Anemo DMG each 0.5 seconds, 9 times." },
                        new TitleBulletText(){ Title = "Elemental Absorption", Text = "If the vortex comes into contact with Hydro / Pyro / Cryo / Electro elements, it will deal 30.7% additional elemental DMG of that type. Elemental Absorption may only occur once per use." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/8/8c/Talent_Gust_Surge_%28Lumine%29.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Tornado DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 80.8f),
                        new TalentAttribute("Additional Elemental DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 24.8f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "6 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy"),
                    }
                },
                new Talent()
                {
                    Name = "Slitting Wind", Icon = Resource.Drawable.character_traveller_anemo_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "The last hit of a Normal Attack combo unleashes a wind blade, dealing 60% of ATK as Anemo DMG to all opponents in its path." }
                    }
                },
                new Talent()
                {
                    Name = "Second Wind", Icon = Resource.Drawable.character_traveller_anemo_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Palm Vortex kills regenerate 2% HP for 5 seconds. This effect can only occur once every 5 seconds." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/5/59/Talent_Second_Wind.gif"
                    }
                }
            });
            #endregion
            #region [Geo]
            data.Add(AppDomain.Enums.Element.Geo, new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Foreign Rockblade", Icon = Resource.Drawable.character_traveller_geo_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to unleash 2 rapid sword strikes." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/8/80/Talent_Foreign_Rockblade_Normal_%28Lumine%29.gif",
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/97/Talent_Foreign_Rockblade_Charged_%28Lumine%29.gif",
                        "https://static.wikia.nocookie.net/gensin-impact/images/3/3e/Talent_Foreign_Rockblade_Plunge_%28Lumine%29.gif",
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 44.5f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.4f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 53.0f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 58.3f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 70.8f),
                        new TalentStatDivider(),
                        new TalentAttributeAddition("Charged ATK DMG (Aether)", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+",55.9f, 60.7f),
                        new TalentAttributeAddition("Charged ATK DMG (Lumine)", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+",55.9f, 72.2f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Starfell Sword", Icon = Resource.Drawable.character_traveller_geo_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "You disgorge a meteorite from the depths of the earth, dealing AoE Geo DMG. The meteorite is considered a Geo Construct, and can be climbed or used to block attacks." },
                        new TitleBulletText(){ Title = "Hold", Text = "This skill's positioning may be adjusted." },
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/9e/Talent_Starfell_Sword_Press_%28Lumine%29.gif",
                        "https://static.wikia.nocookie.net/gensin-impact/images/8/8d/Talent_Starfell_Sword_Hold_%28Lumine%29.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 248.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Meteorite Duration", "30 seconds"),
                        new TalentStatMeta("Cooldown", "8 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Wake of Earth", Icon = Resource.Drawable.character_traveller_geo_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Energizing the Geo elements deep underground, you set off expanding shockwaves." },
                        new SimpleText(){ Text = "Launches surrounding opponents back and deals AoE Geo DMG." },
                        new SimpleText(){ Text = "A stone wall is erected at the edges of the shockwave." },
                        new SimpleText(){ Text = "The stone wall is considered a Geo Construct, and may be used to block attacks." },
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/96/Talent_Wake_of_Earth_%28Lumine%29.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("DMG Per Shockwave", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 148.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Stonewall Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Shattered Darkrock", Icon = Resource.Drawable.character_traveller_geo_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Reduces Starfell Sword's CD by 2 seconds." }
                    }
                },
                new Talent()
                {
                    Name = "Frenzied Rockslide", Icon = Resource.Drawable.character_traveller_geo_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "The final hit of a Normal Attack combo triggers a collapse, dealing 60% of ATK as AoE Geo DMG." }
                    }
                }
            });
            #endregion
            #region [Electro]
            data.Add(AppDomain.Enums.Element.Electro, new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Foreign Thundershock", Icon = Resource.Drawable.character_traveller_electro_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to unleash 2 rapid sword strikes." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/9e/Talent_Foreign_Thundershock_Normal_%28Lumine%29.gif",
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/9c/Talent_Foreign_Thundershock_Charged_%28Lumine%29.gif",
                        "https://static.wikia.nocookie.net/gensin-impact/images/1/1b/Talent_Foreign_Thundershock_Plunge_%28Lumine%29.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 44.5f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.4f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 53.0f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 58.3f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 70.8f),
                        new TalentStatDivider(),
                        new TalentAttributeAddition("Charged ATK DMG (Aether)", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+",55.9f, 60.7f),
                        new TalentAttributeAddition("Charged ATK DMG (Lumine)", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+",55.9f, 72.2f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Lightning Blade", Icon = Resource.Drawable.character_traveller_electro_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Unleashes three swift thunder shadows that deal Electro DMG to opponents and leave an Abundance Amulet behind after hitting an opponent." },
                        new SimpleText(){ Text = "2 Abundance Amulets can be created initially. Using this skill will reset any Abundance Amulets that were generated." },
                        new TitleBulletList()
                        {
                            Title = "Abundance Amulets", Texts = new string[]
                            {
                                "When a character is near an Abundance Amulet, they will absorb it and obtain the following effects:",
                                "Restores Elemental Energy",
                                "Increases Energy Recharge during the Abundance Amulet's duration."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/d/d0/Talent_Lightning_Blade_%28Lumine%29.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 78.66f),
                        new TalentStatDivider(),
                        new TalentAttributeAddition("Energy Regeneration", TalentMultiplier.Traveler_Electro_Skill, TalentMultiplier.None, TypeOfValue.Float, TypeOfValue.Percentage, "Energy per Amulet", 3.0f),
                        new TalentStatMeta("Energy Recharge Increase", "20%"),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "6 seconds"),
                        new TalentStatMeta("Abundance Amulet Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "13.5 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Bellowing Thunder", Icon = Resource.Drawable.character_traveller_electro_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "You call upon the protection of lightning, knocking nearby opponents back and dealing Electro DMG to them." },
                        new TitleBulletList()
                        {
                            Title = "Lightning Shroud", Texts = new string[]
                            {
                                "When your active character's Normal or Charged Attacks hit opponents, they will call Falling Thunder forth, dealing Electro DMG.",
                                "When Falling Thunder hits opponents, it will regenerate Energy for that character.",
                                "One instance of Falling Thunder can be generated every 0.5 seconds."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/6/6f/Talent_Bellowing_Thunder_%28Lumine%29.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Burst DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 114.4f),
                        new TalentAttribute("Falling Thunder DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 32.8f),
                        new TalentAttributeAddition("Energy Regeneration", TalentMultiplier.Traveler_Electro_Burst, TalentMultiplier.None, TypeOfValue.Float, TypeOfValue.Percentage, "Energy", 0.8f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "12 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Thunderflash", Icon = Resource.Drawable.character_traveller_electro_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When another nearby character in the party obtains an Abundance Amulet created by Lightning Blade, Lightning Blade's CD is decreased by 1.5 seconds." }
                    }
                },
                new Talent()
                {
                    Name = "Resounding Roar", Icon = Resource.Drawable.character_traveller_electro_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Increases the Energy Recharge effect granted by Lightning Blade's Abundance Amulet by 10% of the Traveler's Energy Recharge." }
                    }
                }
            });
            #endregion
            return data;
        }
    }
}
