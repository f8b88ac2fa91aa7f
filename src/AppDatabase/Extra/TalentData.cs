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

        public Dictionary<string, List<Talent>> GetData()
        {
            Dictionary<string, List<Talent>> data = new Dictionary<string, List<Talent>>();
            #region [Bennett]
            data.Add(App.GetResources().GetString(Resource.String.character_bennett), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Strike of Fortune", Icon = Resource.Drawable.character_bennett_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to unleash 2 rapid sword strikes." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/7b/Talent_Strike_of_Fortune.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 44.55f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 42.74f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 54.61f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 59.68f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 71.9f),
                        new TalentStatDivider(),
                        new TalentAttributeAddition("Charged ATK DMG", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 55.9f, 60.72f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Passion Overload", Icon = Resource.Drawable.character_bennett_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Bennett puts all his fire and passion for adventuring into his sword. Results may vary based on how fired up he is..." },
                        new TitleBulletText(){ Title = "Press", Text = "A single, swift flame strike that deals Pyro DMG." },
                        new TitleBulletList()
                        {
                            Title = "Hold (Short)", Texts = new string[]
                            {
                                "Charges up, resulting in different effects when unleashed based on the Charge Level.",
                                "Level 1: Strikes twice, dealing Pyro DMG and launching opponents.",
                                "Level 2: Unleashes 3 consecutive attacks that deal impressive Pyro DMG, but the last attack triggers an explosion that launches both Bennett and the opponent. Bennett takes no damage from being launched."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/e/ee/Talent_Passion_Overload.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Press DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 137.6f),
                        new TalentAttributeAddition("Charge Level 1 DMG", TalentMultiplier.Elemental_1, TalentMultiplier.Elemental_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 84.0f, 92.0f),
                        new TalentAttributeAddition("Charge Level 2 DMG", TalentMultiplier.Elemental_1, TalentMultiplier.Elemental_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 88.0f, 96.0f),
                        new TalentAttribute("Explosion DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 132.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown (Press)", "5 seconds"),
                        new TalentStatMeta("Cooldown (Charge Level 1)", "7.5 seconds"),
                        new TalentStatMeta("Cooldown (Charge Level 2)", "10 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Fantastic Voyage", Icon = Resource.Drawable.character_bennett_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Bennett performs a jumping attack, dealing Pyro DMG, creating an Inspiration Field." },
                        new TitleBulletList()
                        {
                            Title = "Inspiration Field", Texts = new string[]
                            {
                                "If the health of a character in the circle is equal to or falls below 70%, their health will continuously regenerate. The amount of HP restored scales off Bennett's Max HP.",
                                "If the health of a character in the circle is higher than 70%, they gain an ATK Bonus that is based on Bennett's Base ATK.",
                                "Imbues characters within the field with Pyro."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/b/b9/Talent_Fantastic_Voyage.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 232.8f),
                        new TalentAttributeAddition("Continuous Regeneration per sec (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 6.0f, 577.0f),
                        new TalentAttribute("ATK Bonus Ratio (Base ATK)", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 56.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "12 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Rekindle", Icon = Resource.Drawable.character_bennett_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Decreases Passion Overload's CD by 20%." }
                    }
                },
                new Talent()
                {
                    Name = "Fearnaught", Icon = Resource.Drawable.character_bennett_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When inside Fantastic Voyage's circle, Passion Overload takes on the following effects:" },
                        new BulletText(){ Text = "CD is decreased by 50%." },
                        new BulletText(){ Text = "Bennett will not be launched by the effects of Charge Level 2." }
                    }
                },
                new Talent()
                {
                    Name = "It Should Be Safe...", Icon = Resource.Drawable.character_bennett_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When dispatched on an expedition in Mondstadt, time consumed is reduced by 25%." }
                    }
                }
            });
            #endregion
            #region [Diluc]
            data.Add(App.GetResources().GetString(Resource.String.character_diluc), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Tempered Sword", Icon = Resource.Drawable.character_diluc_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 consecutive strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Drains Stamina over time to perform continuous slashes. At the end of the sequence, performs a more powerful slash." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/0/05/Talent_Tempered_Sword.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 89.7f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 87.6f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 98.8f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 134.0f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK Spinning DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 68.8f),
                        new TalentAttribute("Charged ATK Final DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 125.0f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "40/s"),
                        new TalentStatMeta("Max Duration", "5 seconds"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 89.51f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 178.97f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 223.55f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Searing Onslaught", Icon = Resource.Drawable.character_diluc_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Performs a forward slash that deals Pyro DMG." },
                        new SimpleText(){ Text = "This skill can be consecutively used 3 times. Enters CD if not cast again within a short period." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/93/Talent_Searing_Onslaught.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 94.4f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 97.6f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 128.8f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "10 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Dawn", Icon = Resource.Drawable.character_diluc_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Releases intense flames to knock back nearby opponents, dealing Pyro DMG." },
                        new SimpleText(){ Text = "The flames then converge into the weapon, summoning a Phoenix that flies forward and deals massive Pyro DMG to all opponents in its path. The Phoenix explodes upon reaching its destination, causing a large amount of AoE Pyro DMG." },
                        new SimpleText(){ Text = "The searing flames that run down his blade cause it to be infused with Pyro." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/d/d5/Talent_Dawn.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Slashing DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 204.0f),
                        new TalentAttribute("DoT", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 60.0f),
                        new TalentAttribute("Explosion DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 204.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Infusion Duration", "8 seconds"),
                        new TalentStatMeta("Cooldown", "12 seconds"),
                        new TalentStatMeta("Energy Cost", "40 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Relentless", Icon = Resource.Drawable.character_diluc_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Diluc's Charged Attack Stamina Cost is decreased by 50%, and its duration is increased by 3s." }
                    }
                },
                new Talent()
                {
                    Name = "Blessing of Phoenix", Icon = Resource.Drawable.character_diluc_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "The Pyro Infusion provided by Dawn lasts for 4s longer. Additionally, Diluc gains 20% Pyro DMG Bonus during the duration of this effect." }
                    }
                },
                new Talent()
                {
                    Name = "Tradition of the Dawn Knight", Icon = Resource.Drawable.character_diluc_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Refunds 15% of the ores used when crafting Claymore-type weapons." }
                    }
                }
            });
            #endregion
            #region [Fischl]
            data.Add(App.GetResources().GetString(Resource.String.character_fischl), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Bolts of Downfall", Icon = Resource.Drawable.character_fischl_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 consecutive shots with a bow." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Performs a more precise Aimed Shot with increased DMG. While aiming, the dark lightning spirits of Immernachtreich shall heed the call of their Prinzessin and indwell the enchanted arrowhead. When fully indwelt, the Rachsüchtig Blitz shall deal immense Electro DMG." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Fires off a shower of arrows in mid-air before falling and striking the ground, dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/c/cf/Talent_Bolts_of_Downfall.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 44.12f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 46.78f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 58.14f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 57.71f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 72.07f),
                        new TalentStatDivider(),
                        new TalentAttribute("Aimed Shot", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.86f),
                        new TalentAttribute("Fully-Charged Aimed Shot", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 124.0f),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Nightrider", Icon = Resource.Drawable.character_fischl_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Summons Oz. The night raven forged of darkness and lightning descends upon the land, dealing Electro DMG in a small AoE." },
                        new SimpleText(){ Text = "For the ability's duration, Oz will continuously attack nearby opponents with Freikugel." },
                        new TitleBulletText(){ Title = "Hold", Text = "Adjusts the location Oz will be summoned to." },
                        new SimpleText(){ Text = "Press again any time during the ability's duration to once again summon him to Fischl's side." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/2/22/Talent_Nightrider.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Oz's ATK DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 88.8f),
                        new TalentAttribute("Summoning DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 115.44f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Oz's Duration", "10 seconds"),
                        new TalentStatMeta("Cooldown", "25 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Midnight Phantasmagoria", Icon = Resource.Drawable.character_fischl_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Summons Oz to spread his twin wings of twilight and defend Fischl." },
                        new TitleBulletList()
                        {
                            Title = "During the ability's duration", Texts = new string[]
                            {
                                "Fischl takes on Oz's form, greatly increasing her Movement Speed.",
                                "Strikes nearby opponents with lightning upon contact, dealing Electro DMG to opponents she comes into contact with. Each opponent can only be struck once.",
                                "Once this ability's effects end, Oz will remain on the battlefield and attack his Prinzessin's foes. If Oz is already on the field, then this will reset the duration of his presence."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/9b/Talent_Midnight_Phantasmagoria.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Falling Thunder DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 208.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Stellar Predator", Icon = Resource.Drawable.character_fischl_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Fischl hits Oz with a fully-charged Aimed Shot, Oz brings down Thundering Retribution, dealing AoE Electro DMG equal to 152.7% of the arrow's DMG." }
                    }
                },
                new Talent()
                {
                    Name = "Undone Be Thy Sinful Hex", Icon = Resource.Drawable.character_fischl_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "If your active character triggers an Electro-related Elemental Reaction when Oz is on the field, the opponent shall be stricken with Thundering Retribution, dealing Electro DMG equal to 80% of Fischl's ATK." }
                    }
                },
                new Talent()
                {
                    Name = "Mein Hausgarten", Icon = Resource.Drawable.character_fischl_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When dispatched on an expedition in Mondstadt, time consumed is reduced by 25%." }
                    }
                }
            });
            #endregion
            #region [Albedo]
            data.Add(App.GetResources().GetString(Resource.String.character_albedo), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Favonius Bladework - Weiss", Icon = Resource.Drawable.character_albedo_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to unleash 2 rapid sword strikes." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/0/09/Talent_Favonius_Bladework_-_Weiss.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 36.74f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 36.74f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 47.45f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 49.75f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 62.07f),
                        new TalentStatDivider(),
                        new TalentAttributeAddition("Charged ATK DMG", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 47.3f, 60.2f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Abiogenesis: Solar Isotoma", Icon = Resource.Drawable.character_albedo_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Albedo creates a Solar Isotoma using alchemy, which deals AoE Geo DMG on appearance." },
                        new TitleBulletList()
                        {
                            Title = "Solar Isotoma", Texts = new string[]
                            {
                                "Opponents within its AoE take Transient Blossom Geo DMG when they are hit. Albedo's DEF is used to calculate the DMG dealt.",
                                "Transient Blossoms can be generated once every 2s.",
                                "When a character is located at its locus, the Solar Isotoma will accumulate Geo power to form a crystallized platform that lifts the character up to a certain height. Only one crystallized platform can exist at a time.",
                                "Solar Isotoma is considered a Geo construct. Only one Solar Isotoma created by Albedo himself can exist at a time."
                            }
                        },
                        new TitleBulletText(){ Title = "Hold", Text = "Hold to designate the location of the skill." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/6/6c/Talent_Abiogenesis_Solar_Isotoma.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 130.4f),
                        new TalentAttribute("Transient Blossom DMG (DEF)", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 133.6f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "30 seconds"),
                        new TalentStatMeta("Cooldown", "4 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Rite of Progeniture: Tectonic Tide", Icon = Resource.Drawable.character_albedo_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Under Albedo's command, Geo crystals surge and burst forth, dealing AoE Geo DMG in front of him." },
                        new SimpleText(){ Text = "If a Solar Isotoma created by Albedo himself is on the field, 7 Fatal Blossoms will be generated in the Solar Isotoma field, bursting violently into bloom and dealing AoE Geo DMG." },
                        new SimpleText(){ Text = "Tectonic Tide DMG and Fatal Blossom DMG will not generate Transient Blossoms." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/7a/Talent_Rite_of_Progeniture_Tectonic_Tide.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Burst DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 367.2f),
                        new TalentAttribute("Fatal Blossom DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 72.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "12 seconds"),
                        new TalentStatMeta("Energy Cost", "40 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Calcite Might", Icon = Resource.Drawable.character_albedo_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Transient Blossoms generated by Abiogenesis: Solar Isotoma deal 25% more DMG to opponents whose HP is below 50%." }
                    }
                },
                new Talent()
                {
                    Name = "Homuncular Nature", Icon = Resource.Drawable.character_albedo_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Using Rite of Progeniture: Tectonic Tide increases the Elemental Mastery of nearby party members by 125 for 10s." }
                    }
                },
                new Talent()
                {
                    Name = "Flash of Genius", Icon = Resource.Drawable.character_albedo_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Albedo crafts Weapon Ascension Materials, he has a 10% chance to receive double the product." }
                    }
                }
            });
            #endregion
            #region [Aloy]
            data.Add(App.GetResources().GetString(Resource.String.character_aloy), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Rapid Fire", Icon = Resource.Drawable.character_aloy_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 consecutive shots with a bow." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Performs a more precise Aimed Shot with increased DMG. While aiming, ice will accumulate on the arrowhead. A fully charged ice arrow will deal Cryo DMG." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Fires off a shower of arrows in mid-air before falling and striking the ground, dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/5/59/Talent_Rapid_Fire.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeAddition("1-Hit DMG", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 21.12f, 23.76f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.12f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 52.8f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 65.6f),
                        new TalentStatDivider(),
                        new TalentAttribute("Aimed Shot", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.86f),
                        new TalentAttribute("Fully-Charged Aimed Shot", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 124.0f),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Frozen Wilds", Icon = Resource.Drawable.character_aloy_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Aloy throws a Freeze Bomb in the targeted direction that explodes on impact, dealing Cryo DMG. After it explodes, the Freeze Bomb will split up into many Chillwater Bomblets that explode after coming into contact with opponents or after a short delay, dealing Cryo DMG." },
                        new SimpleText(){ Text = "When a Freeze Bomb or Chillwater Bomblet hits an opponent, the opponent's ATK is decreased and Aloy receives 1 Coil stack. Aloy can gain up to 1 Coil stack every 0.1s." },
                        new TitleBulletList()
                        {
                            Title = "Coil", Texts = new string[]
                            {
                                "Each stack increases Aloy's Normal Attack DMG.",
                                "When Aloy has 4 Coil stacks, all stacks of Coil are cleared. She then enters the Rushing Ice state, which further increases the DMG dealt by her Normal Attacks and converts her Normal Attack DMG to Cryo DMG.",
                                "While in the Rushing Ice state, Aloy cannot obtain new Coil stacks.",
                                "Coil effects will be cleared 30s after Aloy leaves the field."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/5/5d/Talent_Frozen_Wilds.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Freeze Bomb DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 177.6f),
                        new TalentAttribute("Chillwater Bomblet DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 40.0f),
                        new TalentAttributeAddition("ATK Decrease", TalentMultiplier.Aloy_Skill, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "for 12 seconds", 12.0f),
                        new TalentStatDivider(),
                        new TalentAttribute("Coil Normal Attack DMG Bonus (1 Stack)", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 5.84f),
                        new TalentAttribute("Coil Normal Attack DMG Bonus (2 Stacks)", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 11.68f),
                        new TalentAttribute("Coil Normal Attack DMG Bonus (3 Stacks)", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 17.52f),
                        new TalentAttribute("Rushing Ice Normal Attack DMG Bonus", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 29.2f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Rushing Ice Duration", "10 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Prophecies of Dawn", Icon = Resource.Drawable.character_aloy_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Aloy throws a Power Cell filled with Cryo in the targeted direction, then detonates it with an arrow, dealing AoE Cryo DMG." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/1/1e/Talent_Prophecies_of_Dawn.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Burst DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 359.2f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "12 seconds"),
                        new TalentStatMeta("Energy Cost", "40 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Combat Override", Icon = Resource.Drawable.character_aloy_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Aloy receives the Coil effect from Frozen Wilds, her ATK is increased by 16%, while nearby party members' ATK is increased by 8%. This effect lasts 10s." }
                    }
                },
                new Talent()
                {
                    Name = "Strong Strike", Icon = Resource.Drawable.character_aloy_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Aloy is in the Rushing Ice state conferred by Frozen Wilds, her Cryo DMG Bonus increases by 3.5% every 1s. A maximum Cryo DMG Bonus increase of 35% can be gained in this way." }
                    }
                },
                new Talent()
                {
                    Name = "Easy Does It", Icon = Resource.Drawable.character_aloy_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Aloy is in the party, animals who produce Fowl, Raw Meat, or Chilled Meat will not be startled when party members approach them." }
                    }
                }
            });
            #endregion
            #region [Amber]
            data.Add(App.GetResources().GetString(Resource.String.character_amber), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Sharpshooter", Icon = Resource.Drawable.character_amber_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 consecutive shots with a bow." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Performs a more precise Aimed Shot with increased DMG. While aiming, flames will accumulate on the arrowhead. A fully charged flaming arrow will deal Pyro DMG." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Fires off a shower of arrows in mid-air before falling and striking the ground, dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/1/1c/Talent_Sharpshooter.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 36.12f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 36.12f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 46.44f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 47.3f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 59.34f),
                        new TalentStatDivider(),
                        new TalentAttribute("Aimed Shot", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.86f),
                        new TalentAttribute("Fully-Charged Aimed Shot", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 124.0f),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Explosive Puppet", Icon = Resource.Drawable.character_amber_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "The ever-reliable Baron Bunny takes the stage." },
                        new TitleBulletList()
                        {
                            Title = "Baron Bunny", Texts = new string[]
                            {
                                "Continuously taunts the enemy, drawing their fire.",
                                "Baron Bunny's HP scales with Amber's Max HP.",
                                "When destroyed or when its timer expires, Baron Bunny explodes, dealing AoE Pyro DMG."
                            }
                        },
                        new TitleBulletText(){ Title = "Hold", Text = "Adjusts the throwing direction of Baron Bunny. The longer the button is held, the further the throw." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/c/ca/Talent_Explosive_Puppet.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Inherited HP", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 41.36f),
                        new TalentAttribute("Explosion DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 123.2f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "15 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Fiery Rain", Icon = Resource.Drawable.character_amber_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Fires off a shower of arrows, dealing continuous AoE Pyro DMG." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/f/f1/Talent_Fiery_Rain.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Fiery Rain DMG Per Wave", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 28.08f),
                        new TalentAttribute("Total Fiery Rain DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 505.44f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "2 seconds"),
                        new TalentStatMeta("Cooldown", "12 seconds"),
                        new TalentStatMeta("Energy Cost", "40 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Every Arrow Finds Its Target", Icon = Resource.Drawable.character_amber_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Increases the CRIT Rate of Fiery Rain by 10% and widens its AoE by 30%." }
                    }
                },
                new Talent()
                {
                    Name = "Precise Shot", Icon = Resource.Drawable.character_amber_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Aimed Shot hits on weak spots increase ATK by 15% for 10s." }
                    }
                },
                new Talent()
                {
                    Name = "Gliding Champion", Icon = Resource.Drawable.character_amber_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Decreases gliding Stamina consumption for your own party members by 20%. Not stackable with Passive Talents that provide the exact same effects." }
                    }
                }
            });
            #endregion
            #region [Kamisato Ayaka]
            data.Add(App.GetResources().GetString(Resource.String.character_ayaka), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Kamisato Art: Kabuki", Icon = Resource.Drawable.character_ayaka_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Perform up to 5 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to unleash a flurry of sword ripples." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/d/d0/Talent_Kamisato_Art_Kabuki.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 45.73f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 48.68f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 62.62f),
                        new TalentAttributeMultiplication("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 22.65f, 22.65f, 22.65f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 78.18f),
                        new TalentStatDivider(),
                        new TalentAttributeMultiplication("Charged ATK DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 55.13f, 55.13f, 55.13f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Kamisato Art: Hyouka", Icon = Resource.Drawable.character_ayaka_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Summons blooming ice to launch nearby opponents, dealing AoE Cryo DMG." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/75/Talent_Kamisato_Art_Hyouka.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 239.2f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "10 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Kamisato Art: Soumetsu", Icon = Resource.Drawable.character_ayaka_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Kamisato Ayaka unveils the splendor of her heavenly beauty, summoning forth a Frostflake Seki no To that moves forward continuously." },
                        new TitleBulletList()
                        {
                            Title = "Frostflake Seki no To", Texts = new string[]
                            {
                                "A storm of whirling icy winds that slashes repeatedly at every enemy it touches, dealing Cryo DMG.",
                                "The snowstorm explodes after its duration ends, dealing AoE Cryo DMG."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/b/b7/Talent_Kamisato_Art_Soumetsu.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Cutting DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 112.3f),
                        new TalentAttribute("Bloom DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 168.45f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "5 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Amatsumi Kunitsumi Sanctification", Icon = Resource.Drawable.character_ayaka_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "After using Kamisato Art: Hyouka, Kamisato Ayaka's Normal and Charged attacks deal 30% increased DMG for 6s." }
                    }
                },
                new Talent()
                {
                    Name = "Kanten Senmyou Blessing", Icon = Resource.Drawable.character_ayaka_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When the Cryo application at the end of Kamisato Art: Senho hits an opponent, Kamisato Ayaka gains the following effects:" },
                        new BulletText(){ Text = "Restores 10 Stamina." },
                        new BulletText(){ Text = "Gains 18% Cryo DMG Bonus for 6s." }
                    }
                },
                new Talent()
                {
                    Name = "Fruits of Shinsa", Icon = Resource.Drawable.character_ayaka_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Ayaka crafts Weapon Ascension Materials, she has a 10% chance to receive double the product." }
                    }
                }
            });
            #endregion
            #region [Kamisato Ayato]
            data.Add(App.GetResources().GetString(Resource.String.character_ayato), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Kamisato Art: Marobashi", Icon = Resource.Drawable.character_ayato_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to dash forward and perform an iai." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/a/af/Talent_Kamisato_Art_Marobashi.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 44.96f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 47.16f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 58.61f),
                        new TalentAttributeMultiplication("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 29.45f, 29.45f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 75.6f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 129.53f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Kamisato Art: Kyouka", Icon = Resource.Drawable.character_ayato_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Kamisato Ayato shifts positions and enters the Takimeguri Kanka state." },
                        new SimpleText(){ Text = "After this shifting, he will leave a watery illusion at his original location. After it is formed, the watery illusion will explode if opponents are nearby or after its duration ends, dealing AoE Hydro DMG." },
                        new TitleBulletList()
                        {
                            Title = "Takimeguri Kanka", Texts = new string[]
                            {
                                "Kamisato Ayato's Normal Attacks are converted into Shunsuiken attacks that deal AoE Hydro DMG. This cannot be overridden.",
                                "Shunsuiken grants Namisen stacks on hit. Each stack increases the DMG of Shunsuiken based on Kamisato Ayato's Max HP.",
                                "Kamisato Ayato is unable to use Charged Attacks in this state.",
                                "The Takimeguri Kanka state ends when its duration runs out or when Kamisato Ayato leaves the field."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/9d/Talent_Kamisato_Art_Kyouka.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Shunsuiken 1-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 52.89f),
                        new TalentAttribute("Shunsuiken 2-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 52.89f),
                        new TalentAttribute("Shunsuiken 3-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 52.89f),
                        new TalentAttribute("1 Namisen Stack DMG Bonus (Max HP)", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 0.56f),
                        new TalentAttribute("Water Illusion DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 101.52f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Takimeguri Kanka Duration", "6 seconds"),
                        new TalentStatMeta("Namisen Max Stacks", "4"),
                        new TalentStatMeta("Cooldown", "12 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Kamisato Art: Suiyuu", Icon = Resource.Drawable.character_ayato_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Unveils a garden of purity that silences the cacophony within." },
                        new SimpleText(){ Text = "While this space exists, Bloomwater Blades will constantly rain down and attack opponents within its AoE, dealing Hydro DMG and increasing the Normal Attack DMG of characters within." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/91/Talent_Kamisato_Art_Suiyuu.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Bloomwater DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 66.46f),
                        new TalentAttribute("Normal Attack DMG Bonus", TalentMultiplier.Plus_One_Strategy, TypeOfValue.Percentage, 11.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "18 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Kamisato Art: Mine Wo Matoishi Kiyotaki", Icon = Resource.Drawable.character_ayato_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Kamisato Art: Kyouka has the following properties:" },
                        new BulletText(){ Text = "After it is used, Kamisato Ayato will gain 2 Namisen stacks." },
                        new BulletText(){ Text = "When the water illusion explodes, Ayato will gain a Namisen effect equal to the maximum number of stacks possible." }
                    }
                },
                new Talent()
                {
                    Name = "Kamisato Art: Michiyuku Hagetsu", Icon = Resource.Drawable.character_ayato_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "If Kamisato Ayato is not on the field and his Energy is less than 40, he will regenerate 2 Energy for himself every second." }
                    }
                },
                new Talent()
                {
                    Name = "Kamisato Art: Daily Cooking", Icon = Resource.Drawable.character_ayato_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Ayato cooks a dish perfectly, he has an 18% chance to receive an additional \"Delicious\" variant." }
                    }
                }
            });
            #endregion
            #region [Barbara]
            data.Add(App.GetResources().GetString(Resource.String.character_baraba), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Whisper of Water", Icon = Resource.Drawable.character_barbara_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 water splash attacks that deal Hydro DMG." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to deal AoE Hydro DMG after a short casting time." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Gathering the might of Hydro, Barbara plunges towards the ground from mid-air, damaging all opponents in her path. Deals AoE Hydro DMG upon impact with the ground." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/e/e2/Talent_Whisper_of_Water.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 37.84f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 35.52f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 41.04f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 55.2f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 166.24f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "50"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Let the Show Begin♪", Icon = Resource.Drawable.character_barbara_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Summons water droplets resembling musical notes that form a Melody Loop, dealing Hydro DMG to surrounding opponents and afflicting them with the Wet status." },
                        new TitleBulletList()
                        {
                            Title = "Melody Loop", Texts = new string[]
                            {
                                "Barbara's Normal Attacks heal all party members and nearby characters for a certain amount of HP, which scales with Barbara's Max HP.",
                                "Her Charged Attack generates 4 times the amount of healing.",
                                "Regenerates a certain amount of HP every 5s for the active character.",
                                "Applies the Wet status to the character and to opponents who come in contact with them."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/0/05/Talent_Let_the_Show_Begin%E2%99%AA.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeAddition("HP Regeneration Per Hit (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 0.75f, 72.0f),
                        new TalentAttributeAddition("Continuous Regeneration (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 4.0f, 385.0f),
                        new TalentAttribute("Droplet DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 58.4f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "32 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Shining Miracle♪", Icon = Resource.Drawable.character_barbara_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Heals all party members and nearby characters for a large amount of HP that scales with Barbara's Max HP." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/3/37/Talent_Shining_Miracle%E2%99%AA.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeAddition("Healing (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 17.6f, 1694.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Glorious Season", Icon = Resource.Drawable.character_barbara_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "The Stamina Consumption of characters within Let the Show Begin♪'s Melody Loop is reduced by 12%." }
                    }
                },
                new Talent()
                {
                    Name = "Encore", Icon = Resource.Drawable.character_barbara_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When your active character gains an Elemental Orb/Particle, the duration of the Melody Loop of Let the Show Begin♪ is extended by 1s. The maximum extension is 5s." }
                    }
                },
                new Talent()
                {
                    Name = "With My Whole Heart", Icon = Resource.Drawable.character_barbara_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When a Perfect Cooking is achieved on a dish with restorative effects, Barbara has a 12% chance to obtain double the product." }
                    }
                }
            });
            #endregion
            #region [Beidou]
            data.Add(App.GetResources().GetString(Resource.String.character_beidou), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Oceanborne", Icon = Resource.Drawable.character_beidou_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 consecutive strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Drains Stamina over time to perform continuous slashes. At the end of the sequence, performs a more powerful slash." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/75/Talent_Oceanborne.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 71.12f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 70.86f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 88.32f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 86.52f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 112.14f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK Spinning DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.24f),
                        new TalentAttribute("Charged ATK Final DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 101.82f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "40/s"),
                        new TalentStatMeta("Max Duration", "5 seconds"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 74.59f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 149.14f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 186.29f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Tidecaller", Icon = Resource.Drawable.character_beidou_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Nothing to worry about. Should anyone raise a hand against her or her men, she will avenge it ten-fold with sword and thunder." },
                        new TitleBulletText(){ Title = "Press", Text = "Accumulating the power of lightning, Beidou swings her blade forward fiercely, dealing Electro DMG." },
                        new TitleBulletList()
                        {
                            Title = "Hold", Texts = new string[]
                            {
                                "Lifts her weapon up as a shield. Max DMG absorbed scales off Beidou's Max HP.",
                                "Attacks using the energy stored within the greatsword upon release or once this ability's duration expires, dealing Electro DMG. DMG dealt scales with the number of times Beidou is attacked in the skill's duration. The greatest DMG Bonus will be attained once this effect is triggered twice.",
                                "The shield has 250% Electro DMG Absorption Efficiency and applies the Electro element to Beidou upon activation."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/d/d5/Talent_Tidecaller.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeAddition("Shield DMG Absorption (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 14.4f, 1386.0f),
                        new TalentAttribute("Base DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 121.6f),
                        new TalentAttribute("DMG Bonus on Hit Taken", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 160.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "7.5 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Stormbreaker", Icon = Resource.Drawable.character_beidou_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Recalling her slaying of the great beast Haishan, Beidou calls upon that monstrous strength and the lightning to create a Thunderbeast's Targe around herself, dealing Electro DMG to nearby opponents." },
                        new TitleBulletList()
                        {
                            Title = "Thunderbeast's Targe", Texts = new string[]
                            {
                                "When Normal and Charged Attacks hit, they create a lightning discharge that can jump between opponents, dealing Electro DMG.",
                                "Increases the character's resistance to interruption, and decreases DMG taken.",
                                "A maximum of 1 lightning discharge can be triggered per second."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/a/ad/Talent_Stormbreaker.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 121.6f),
                        new TalentAttribute("Lightning DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 96.0f),
                        new TalentAttribute("DMG Reduction", TalentMultiplier.Beidou_DMG_Reduction, TypeOfValue.Percentage, 20.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Retribution", Icon = Resource.Drawable.character_beidou_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Counterattacking with Tidecaller at the precise moment when the character is hit grants the maximum DMG Bonus." }
                    }
                },
                new Talent()
                {
                    Name = "Lightning Storm", Icon = Resource.Drawable.character_beidou_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Gain the following effects for 10s after unleashing Tidecaller with its maximum DMG Bonus:" },
                        new BulletText(){ Text = "DMG dealt by Normal and Charged Attacks is increased by 15%. ATK SPD of Normal and Charged Attacks is increased by 15%." },
                        new BulletText(){ Text = "Greatly reduced delay before unleashing Charged Attacks." }
                    }
                },
                new Talent()
                {
                    Name = "Conqueror of Tides", Icon = Resource.Drawable.character_beidou_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Decreases swimming Stamina consumption for your own party members by 20%. Not stackable with Passive Talents that provide the exact same effects." }
                    }
                }
            });
            #endregion
            #region [Chongyun]
            data.Add(App.GetResources().GetString(Resource.String.character_chongyun), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Demonbane", Icon = Resource.Drawable.character_chongyun_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 consecutive strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Drains Stamina over time to perform continuous slashes. At the end of the sequence, performs a more powerful slash." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/70/Talent_Demonbane.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 70.0f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.12f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 80.32f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 101.22f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK Spinning DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.29f),
                        new TalentAttribute("Charged ATK Final DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 101.73f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "40/s"),
                        new TalentStatMeta("Max Duration", "5 seconds"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 74.59f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 149.14f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 186.29f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Spirit Blade: Chonghua's Layered Frost", Icon = Resource.Drawable.character_chongyun_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Chongyun strikes the ground with his greatsword, causing a Cryo explosion in a circular AoE in front of him that deals Cryo DMG." },
                        new SimpleText(){ Text = "After a short delay, the cold air created by the Cryo explosion will coalesce into a Chonghua Frost Field, within which all DMG done through Normal and Charged Attacks by Sword, Claymore and Polearm-wielding characters will be converted to Cryo DMG." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/6/6e/Talent_Spirit_Blade_Chonghua%27s_Layered_Frost.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 172.04f),
                        new TalentAttributeAddition("Infusion Duration", TalentMultiplier.Chongyun_Skill, TalentMultiplier.None, TypeOfValue.Float, TypeOfValue.Percentage, "seconds", 2.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Field Duration", "10 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Spirit Blade: Cloud-Parting Star", Icon = Resource.Drawable.character_chongyun_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Performing the secret hand seals, Chongyun summons 3 giant spirit blades in mid-air that fall to the earth one by one after a short delay, exploding as they hit the ground." },
                        new SimpleText(){ Text = "When the spirit blades make contact with opponents, they deal AoE Cryo DMG." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/c/cc/Talent_Spirit_Blade_Cloud-Parting_Star.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 142.4f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "12 seconds"),
                        new TalentStatMeta("Energy Cost", "40 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Steady Breathing", Icon = Resource.Drawable.character_chongyun_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Sword, Claymore, or Polearm-wielding characters within the field created by Spirit Blade: Chonghua's Layered Frost have their Normal ATK SPD increased by 8%." }
                    }
                },
                new Talent()
                {
                    Name = "Rimechaser Blade", Icon = Resource.Drawable.character_chongyun_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When the field created by Spirit Blade: Chonghua's Layered Frost disappears, another spirit blade will be summoned to strike nearby opponents, dealing 100% of Chonghua's Layered Frost's Skill DMG as AoE Cryo DMG. Opponents hit by this blade will have their Cryo RES decreased by 10% for 8s." }
                    }
                },
                new Talent()
                {
                    Name = "Gallant Journey", Icon = Resource.Drawable.character_chongyun_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When dispatched on an expedition, time consumed is reduced by 25%." }
                    }
                }
            });
            #endregion
            #region [Diona]
            data.Add(App.GetResources().GetString(Resource.String.character_diona), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Kätzlein Style", Icon = Resource.Drawable.character_diona_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 consecutive shots with a bow." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Performs a more precise Aimed Shot with increased DMG. While aiming, icy winds will accumulate on the arrowhead. A fully charged frost arrow will deal Cryo DMG." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Fires off a shower of arrows in mid-air before falling and striking the ground, dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/7d/Talent_K%C3%A4tzlein_Style.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 36.12f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 33.54f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 45.58f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.0f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 53.75f),
                        new TalentStatDivider(),
                        new TalentAttribute("Aimed Shot", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.86f),
                        new TalentAttribute("Fully-Charged Aimed Shot", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 124.0f),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Icy Paws", Icon = Resource.Drawable.character_diona_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Fires an Icy Paw that deals Cryo DMG to opponents and forms a shield on hit." },
                        new SimpleText(){ Text = "The shield's DMG Absorption scales based on Diona's Max HP, and its duration scales off the number of Icy Paws that hit their target." },
                        new TitleBulletText(){ Title = "Press", Text = "Rapidly fires off 2 Icy Paws." },
                        new TitleBulletText(){ Title = "Hold", Text = "Dashes back quickly before firing five Icy Paws. The shield created by a Hold attack will gain a 75% DMG Absorption Bonus." },
                        new SimpleText(){ Text = "The shield has a 250% Cryo DMG Absorption Bonus, and will cause your active character to become affected by Cryo at the point of formation for a short duration." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/7b/Talent_Icy_Paws.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Icy Paw DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 41.92f),
                        new TalentAttributeAddition("Shield DMG Absorption (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 7.2f, 693.0f),
                        new TalentAttributeAddition("Duration", TalentMultiplier.Diona_Skill, TalentMultiplier.None, TypeOfValue.Float, TypeOfValue.Percentage, "seconds per Claw", 1.8f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown (Press)", "6 seconds"),
                        new TalentStatMeta("Cooldown (Hold)", "15 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Signature Mix", Icon = Resource.Drawable.character_diona_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Tosses out a special cold-brewed cocktail that freezes the air as it explodes, dealing AoE Cryo DMG and creating a Drunken Mist in an AoE." },
                        new TitleBulletList()
                        {
                            Title = "Drunken Mist", Texts = new string[]
                            {
                                "Deals continuous Cryo DMG to opponents within the AoE.",
                                "Continuously regenerates the HP of characters within the AoE."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/0/0f/Talent_Signature_Mix.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 80.0f),
                        new TalentAttribute("Continuous Field DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 52.64f),
                        new TalentAttributeAddition("HP Regeneration Over Time (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 5.34f, 513.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "12 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Cat's Tail Secret Menu", Icon = Resource.Drawable.character_diona_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Characters shielded by Icy Paws have their Movement SPD increased by 10% and their Stamina Consumption decreased by 10%." }
                    }
                },
                new Talent()
                {
                    Name = "Drunkards' Farce", Icon = Resource.Drawable.character_diona_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Opponents who enter the AoE of Signature Mix have 10% decreased ATK for 15s." }
                    }
                },
                new Talent()
                {
                    Name = "Complimentary Bar Food", Icon = Resource.Drawable.character_diona_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When a Perfect Cooking is achieved on a dish with restorative effects, there is a 12% chance to obtain double the product." }
                    }
                }
            });
            #endregion
            #region [Eula]
            data.Add(App.GetResources().GetString(Resource.String.character_eula), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Favonius Bladework - Edel", Icon = Resource.Drawable.character_eula_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 consecutive strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Drains Stamina over time to perform continuous slashes. At the end of the sequence, performs a more powerful slash." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/6/66/Talent_Favonius_Bladework_-_Edel.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 89.73f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 93.55f),
                        new TalentAttributeMultiplication("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.8f, 56.8f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 112.64f),
                        new TalentAttributeMultiplication("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 71.83f, 71.83f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK Spinning DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 68.8f),
                        new TalentAttribute("Charged ATK Final DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 124.4f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "40/s"),
                        new TalentStatMeta("Max Duration", "5 seconds"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 74.59f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 149.14f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 186.29f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Icetide Vortex", Icon = Resource.Drawable.character_eula_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Press", Text = "Rushes forward, striking with Icetide, dealing Cryo DMG. When Icetide strikes an opponent, Eula gains a stack of Grimheart." },
                        new TitleBulletList()
                        {
                            Title = "Grimheart", Texts = new string[]
                            {
                                "Increases Eula's resistance to interruption and DEF.",
                                "Eula can have up to 2 stacks of Grimheart at a time."
                            }
                        },
                        new TitleBulletText(){ Title = "Hold", Text = "Wielding her sword, Eula consumes all the stacks of Grimheart and lashes forward, dealing AoE Cryo DMG to opponents in front of her. If Grimheart stacks are consumed, surrounding opponents will have their Physical RES and Cryo RES decreased. Each consumed stack of Grimheart will be converted into an Icewhirl Brand that deals Cryo DMG to nearby opponents." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/5/58/Talent_Icetide_Vortex.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Press DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 146.4f),
                        new TalentAttribute("Hold DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 245.6f),
                        new TalentAttribute("Icewhirl Brand DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 96.0f),
                        new TalentAttribute("Physical RES Decrease", TalentMultiplier.Plus_One_Strategy, TypeOfValue.Percentage, 16.0f),
                        new TalentAttribute("Cryo RES Decrease", TalentMultiplier.Plus_One_Strategy, TypeOfValue.Percentage, 16.0f),
                        new TalentStatMeta("Grimheart DEF Bonus", "30%"),
                        new TalentStatDivider(),
                        new TalentStatMeta("Grimheart Duration", "18 seconds"),
                        new TalentStatMeta("RES Decrease Duration", "7 seconds"),
                        new TalentStatMeta("Cooldown (Press)", "4 seconds"),
                        new TalentStatMeta("Cooldown (Hold)", "10 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Glacial Illumination", Icon = Resource.Drawable.character_eula_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Brandishes her greatsword, dealing Cryo DMG to nearby opponents and creating a Lightfall Sword that follows her around for a duration of up to 7s." },
                        new TitleBulletList()
                        {
                            Title = "Lightfall Sword", Texts = new string[]
                            {
                                "While present, the Lightfall Sword increases Eula's resistance to interruption.",
                                "When Eula's own Normal Attack, Elemental Skill, and Elemental Burst deal DMG to opponents, she will charge the Lightfall Sword, which can gain an Energy Stack once every 0.1s.",
                                "Once its duration ends, the Lightfall Sword will descend and explode violently, dealing Physical DMG to nearby opponents. This DMG scales on the number of Energy Stacks the Lightfall Sword has accumulated.",
                                "If Eula leaves the field, the Lightfall Sword will immediately explode."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/74/Talent_Glacial_Illumination.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Burst DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 245.6f),
                        new TalentAttribute("Lightfall Sword Base DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 367.05f),
                        new TalentAttribute("DMG Per Stack", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 75.01f),
                        new TalentStatMeta("Maximum Stacks", "30"),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Roiling Rime", Icon = Resource.Drawable.character_eula_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "If 2 stacks of Grimheart are consumed upon unleashing the Holding Mode of Icetide Vortex, a Shattered Lightfall Sword will be created that will explode immediately, dealing 50% of the basic Physical DMG dealt by a Lightfall Sword created by Glacial Illumination." }
                    }
                },
                new Talent()
                {
                    Name = "Wellspring of War-Lust", Icon = Resource.Drawable.character_eula_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Glacial Illumination is cast, the CD of Icetide Vortex is reset and Eula gains 1 stack of Grimheart." }
                    }
                },
                new Talent()
                {
                    Name = "Aristocratic Introspection", Icon = Resource.Drawable.character_eula_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Eula crafts Character Talent Materials, she has a 10% chance to receive double the product." }
                    }
                }
            });
            #endregion
            #region [Ganyu]
            data.Add(App.GetResources().GetString(Resource.String.character_ganyu), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Liutian Archery", Icon = Resource.Drawable.character_ganyu_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 6 consecutive shots with a bow." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Performs a more precise Aimed Shot with increased DMG. While aiming, an icy aura will accumulate on the arrowhead before the arrow is fired. Has different effects based on how long the energy has been charged: Charge Level 1 fires off an icy arrow that deals Cryo DMG. Charge Level 2 fires off a Frostflake Arrow that deals Cryo DMG. The Frostflake Arrow blooms after hitting its target, dealing AoE Cryo DMG." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Fires off a shower of arrows in mid-air before falling and striking the ground, dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/4/4f/Talent_Liutian_Archery.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 31.73f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 35.6f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 45.49f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 45.49f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 48.25f),
                        new TalentAttribute("6-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 57.62f),
                        new TalentStatDivider(),
                        new TalentAttribute("Aimed Shot", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.86f),
                        new TalentAttribute("Aimed Shot Charge Level 1", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 124.0f),
                        new TalentAttribute("Frostflake Arrow DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 128.0f),
                        new TalentAttribute("Frostflake Arrow Bloom DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 217.6f),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Trail of the Qilin", Icon = Resource.Drawable.character_ganyu_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Leaving a single Ice Lotus behind, Ganyu dashes backward, shunning all impurity and dealing AoE Cryo DMG." },
                        new TitleBulletList()
                        {
                            Title = "Ice Lotus", Texts = new string[]
                            {
                                "Continuously taunts surrounding opponents, attracting them to attack it.",
                                "Endurance scales based on Ganyu's Max HP.",
                                "Blooms profusely when destroyed or once its duration ends, dealing AoE Cryo DMG."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/c/c1/Talent_Trail_of_the_Qilin.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Inherited HP", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 120.0f),
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 132.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "6 seconds"),
                        new TalentStatMeta("Cooldown", "10 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Celestial Shower", Icon = Resource.Drawable.character_ganyu_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Coalesces atmospheric frost and snow to summon a Sacred Cryo Pearl that exorcises evil." },
                        new SimpleText(){ Text = "During its ability duration, the Sacred Cryo Pearl will continuously rain down shards of ice, striking opponents within an AoE and dealing Cryo DMG." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/7d/Talent_Celestial_Shower.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Ice Shard DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 70.27f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Undivided Heart", Icon = Resource.Drawable.character_ganyu_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "After firing a Frostflake Arrow, the CRIT Rate of subsequent Frostflake Arrows and their resulting bloom effects is increased by 20% for 5s." }
                    }
                },
                new Talent()
                {
                    Name = "Harmony between Heaven and Earth", Icon = Resource.Drawable.character_ganyu_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Celestial Shower grants a 20% Cryo DMG Bonus to active members in the AoE." }
                    }
                },
                new Talent()
                {
                    Name = "Preserved for the Hunt", Icon = Resource.Drawable.character_ganyu_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Refunds 15% of the ore used when crafting Bow-type weapons." }
                    }
                }
            });
            #endregion
            #region [Gorou]
            data.Add(App.GetResources().GetString(Resource.String.character_geo), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Ripping Fang Fletching", Icon = Resource.Drawable.character_gorou_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 consecutive shots with a bow." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Performs a more precise Aimed Shot with increased DMG. While aiming, rock-hard crystallizations will accumulate on the arrowhead. A fully charged crystalline arrow will deal Geo DMG." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Fires off a shower of arrows in mid-air before falling and striking the ground, dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/f/f8/Talent_Ripping_Fang_Fletching.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 37.78f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 37.18f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 49.48f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 59.03f),
                        new TalentStatDivider(),
                        new TalentAttribute("Aimed Shot", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.86f),
                        new TalentAttribute("Fully-Charged Aimed Shot", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 124.0f),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Inuzaka All-Round Defense", Icon = Resource.Drawable.character_gorou_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Deals AoE Geo DMG and sets up a General's War Banner." },
                        new TitleBulletList()
                        {
                            Title = "General's Glory", Texts = new string[]
                            {
                                "The War Banner will provide up to 3 buffs to active characters within the skill's AoE based on the number of Geo characters in the party at the time of casting:",
                                "1 Geo character: Adds \"Standing Firm\" - DEF Bonus.",
                                "2 Geo characters: Adds \"Impregnable\" - Increased resistance to interruption.",
                                "3 Geo characters: Adds \"Crunch\" - Geo DMG Bonus."
                            }
                        },
                        new SimpleText(){ Text = "Gorou can deploy only 1 General's War Banner on the field at any one time. Characters can only benefit from 1 General's War Banner or General's Glory at a time." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/1/18/Talent_Inuzaka_All-Round_Defense.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 107.2f),
                        new TalentAttribute("DEF Increase", TalentMultiplier.Elemental_1, TypeOfValue.Flat, 206.16f),
                        new TalentStatMeta("Geo DMG Increase", "15%"),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "10 seconds"),
                        new TalentStatMeta("Cooldown", "10 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Juuga: Forward Unto Victory", Icon = Resource.Drawable.character_gorou_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Displaying his valor as a general, Gorou deals AoE Geo DMG and creates a field known as General's Glory to embolden his comrades." },
                        new TitleBulletList()
                        {
                            Title = "General's Glory", Texts = new string[]
                            {
                                "Like the General's War Banner created by Inuzaka All-Round Defense, provides buffs to active characters within the skill's AoE based on the number of Geo characters in the party. Also moves together with your active character.",
                                "Generates 1 Crystal Collapse every 1.5s that deals AoE Geo DMG to 1 opponent within the skill's AoE.",
                                "Pulls 1 elemental shard in the skill's AoE to your active character's position every 1.5s."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/0/0f/Talent_Juuga_Forward_Unto_Victory.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG (DEF)", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 98.22f),
                        new TalentAttribute("Crystal Collapse DMG (DEF)", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 61.3f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "9 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Heedless of the Wind and Weather", Icon = Resource.Drawable.character_gorou_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "After using Juuga: Forward Unto Victory, all nearby party members' DEF is increased by 25% for 12s." }
                    }
                },
                new Talent()
                {
                    Name = "A Favor Repaid", Icon = Resource.Drawable.character_gorou_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Gorou receives the following DMG Bonuses to his attacks based on his DEF:" },
                        new BulletText(){ Text = "Inuzaka All-Round Defense's Skill DMG is increased by 156% of DEF." },
                        new BulletText(){ Text = "Juuga: Forward Unto Victory's Skill DMG and Crystal Collapse DMG is increased by 15.6% of DEF." }
                    }
                },
                new Talent()
                {
                    Name = "Seeker of Shinies", Icon = Resource.Drawable.character_gorou_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Displays the location of nearby resources unique to Inazuma on the mini-map." }
                    }
                }
            });
            #endregion
            #region [Hu Tao]
            data.Add(App.GetResources().GetString(Resource.String.character_hu_tao), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Secret Spear of Wangsheng", Icon = Resource.Drawable.character_hu_tao_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 6 consecutive spear strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to lunge forward, dealing damage to opponents along the way." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/f/f8/Talent_Secret_Spear_of_Wangsheng.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_2, TypeOfValue.Percentage, 46.89f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_2, TypeOfValue.Percentage, 48.25f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_2, TypeOfValue.Percentage, 61.05f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_2, TypeOfValue.Percentage, 65.64f),
                        new TalentAttributeAddition("5-Hit DMG", TalentMultiplier.Physical_2, TalentMultiplier.Physical_2, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 33.27f, 35.2f),
                        new TalentAttribute("6-Hit DMG", TalentMultiplier.Physical_2, TypeOfValue.Percentage, 85.96f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Physical_2, TypeOfValue.Percentage, 135.96f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "25"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_2, TypeOfValue.Percentage, 65.42f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_2, TypeOfValue.Percentage, 130.81f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_2, TypeOfValue.Percentage, 163.39f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Guide to Afterlife", Icon = Resource.Drawable.character_hu_tao_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Only an unwavering flame can cleanse the impurities of this world." },
                        new SimpleText(){ Text = "Hu Tao consumes a set portion of her HP to knock back surrounding opponents and enter the Paramita Papilio state." },
                        new TitleBulletList()
                        {
                            Title = "Paramita Papilio", Texts = new string[]
                            {
                                "Increases Hu Tao's ATK based on her Max HP at the time of entering this state. ATK Bonus gained this way cannot exceed 400% of Hu Tao's Base ATK.",
                                "Converts attack DMG to Pyro DMG, which cannot be overridden by any other elemental infusion.",
                                "Charged Attacks apply the Blood Blossom effect to the opponents hit.",
                                "Increases Hu Tao's resistance to interruption.",
                                "Unable to cast Elemental Burst.",
                                "Paramita Papilio ends when its duration is over, or Hu Tao has left the field or fallen."
                            }
                        },
                        new TitleBulletList()
                        {
                            Title = "Blood Blossom", Texts = new string[]
                            {
                                "Opponents affected by Blood Blossom will take Pyro DMG every 4s. This DMG is considered Elemental Skill DMG.",
                                "Each opponent can be affected by only one Blood Blossom effect at a time, and its duration may only be refreshed by Hu Tao herself."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/3/3b/Talent_Guide_to_Afterlife.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentStatMeta("Activation Cost", "30% Current HP"),
                        new TalentAttribute("ATK Increase (Max HP)", TalentMultiplier.Elemental_2, TypeOfValue.Percentage, 3.84f),
                        new TalentAttribute("Blood Blossom DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 64.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Blood Blossom Duration", "8 seconds"),
                        new TalentStatMeta("Duration", "9 seconds"),
                        new TalentStatMeta("Cooldown", "16 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Spirit Soother", Icon = Resource.Drawable.character_hu_tao_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Commands a blazing spirit to attack, dealing Pyro DMG in a large AoE." },
                        new SimpleText(){ Text = "Upon striking the opponent, regenerates a percentage of Hu Tao's Max HP. This effect can be triggered up to 5 times, based on the number of opponents hit." },
                        new SimpleText(){ Text = "If Hu Tao's HP is below or equal to 50% when the opponent is hit, both the Pyro DMG and HP Regeneration are increased." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/3/37/Talent_Spirit_Soother.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 303.27f),
                        new TalentAttribute("Low HP Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 379.09f),
                        new TalentAttribute("Skill HP Regeneration (Max HP)", TalentMultiplier.Elemental_2, TypeOfValue.Percentage, 6.26f),
                        new TalentAttribute("Low HP Skill Regeneration (Max HP)", TalentMultiplier.Elemental_2, TypeOfValue.Percentage, 8.35f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Flutter By", Icon = Resource.Drawable.character_hu_tao_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When a Paramita Papilio state activated by Guide to Afterlife ends, all allies in the party (excluding Hu Tao herself) will have their CRIT Rate increased by 12% for 8s." }
                    }
                },
                new Talent()
                {
                    Name = "Sanguine Rouge", Icon = Resource.Drawable.character_hu_tao_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Hu Tao's HP is equal to or less than 50%, her Pyro DMG Bonus is increased by 33%." }
                    }
                },
                new Talent()
                {
                    Name = "The More the Merrier", Icon = Resource.Drawable.character_hu_tao_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Hu Tao cooks a dish perfectly, she has an 18% chance to receive an additional \"Suspicious\" dish of the same type." }
                    }
                }
            });
            #endregion
            #region [Arataki Itto]
            data.Add(App.GetResources().GetString(Resource.String.character_itto), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Fight Club Legend", Icon = Resource.Drawable.character_itto_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 consecutive strikes. When the 2nd and 4th strikes hit opponents, Itto will gain 1 and 2 stacks of Superlative Superstrength, respectively. Max 5 stacks. Triggering this effect will refresh the current duration of any existing stacks. Additionally, Itto's Normal Attack combo does not immediately reset after sprinting or using his Elemental Skill, \"Masatsu Zetsugi: Akaushi Burst!\"" },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "When holding to perform a Charged Attack, Itto unleashes a series of Arataki Kesagiri slashes without consuming Stamina. Instead, each Arataki Kesagiri slash consumes 1 stack of Superlative Superstrength. When the final stack is consumed, Itto delivers a powerful final slash. If no stacks of Superlative Superstrength are available, Itto will perform a single Saichimonji Slash." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/a/ac/Talent_Fight_Club_Legend.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 79.23f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 76.37f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 91.64f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 117.22f),
                        new TalentStatDivider(),
                        new TalentAttribute("Arataki Kesagiri Combo Slash DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 91.16f),
                        new TalentAttribute("Arataki Kesagiri Final Slash DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 190.92f),
                        new TalentAttribute("Saichimonji Slash DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 90.47f),
                        new TalentStatMeta("Superlative Superstrength Duration", "60 seconds"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 81.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 163.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 204.39f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Masatsu Zetsugi: Akaushi Burst!", Icon = Resource.Drawable.character_itto_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Hurls Ushi, the young akaushi bull and auxiliary member of the Arataki Gang, dealing Geo DMG to opponents on hit. When Ushi hits opponents, Arataki Itto gains 1 stack of Superlative Superstrength." },
                        new TitleBulletList()
                        {
                            Title = "Ushi", Texts = new string[]
                            {
                                "Taunts surrounding opponents and draws their attacks.",
                                "Inherits HP based on a percentage of Arataki Itto's Max HP.",
                                "When Ushi takes DMG, Arataki Itto gains 1 stack of Superlative Superstrength. Only 1 stack can be gained in this way every 2s.",
                                "Ushi will flee when its HP reaches 0 or its duration ends. It will grant Arataki Itto 1 stack of Superlative Superstrength when it leaves."
                            }
                        },
                        new TitleBulletText(){ Title = "Hold", Text = "Adjusts the throwing direction of Ushi." },
                        new SimpleText(){ Text = "Ushi is considered a Geo construct. Arataki Itto can only deploy 1 Ushi on the field at any one time." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/3/38/Talent_Masatsu_Zetsugi_Akaushi_Burst%21.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG (DEF)", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 307.2f),
                        new TalentAttribute("Inherited HP", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 100.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "6 seconds"),
                        new TalentStatMeta("Cooldown", "10 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Royal Descent: Behold, Itto the Evil!", Icon = Resource.Drawable.character_itto_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Time to show 'em the might of the Arataki Gang! For a time, Itto lets out his inner Raging Oni King, wielding his Oni King's Kanabou in battle." },
                        new TitleBulletList()
                        {
                            Title = "Raging Oni King", Texts = new string[]
                            {
                                "Converts Itto's Normal, Charged, and Plunging Attacks to Geo DMG. This cannot be overridden.",
                                "Itto's Normal Attack SPD is increased. Also increases his ATK based on his DEF.",
                                "On hit, the 1st and 3rd strikes of his attack combo will each grant Arataki Itto 1 stack of Superlative Superstrength.",
                                "Decreases Itto's Elemental and Physical RES by 20%.",
                                "The Raging Oni King state will be cleared when Itto leaves the field."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/a/a6/Talent_Royal_Descent_Behold%2C_Itto_the_Evil%21.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("ATK Bonus (DEF)", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 57.6f),
                        new TalentStatMeta("ATK SPD Bonus", "10%"),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "11 seconds"),
                        new TalentStatMeta("Cooldown", "18 seconds"),
                        new TalentStatMeta("Energy Cost", "70 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Arataki Ichiban", Icon = Resource.Drawable.character_itto_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Arataki Itto uses consecutive Arataki Kesagiri, he obtains the following effects:" },
                        new BulletText(){ Text = "Each slash increases the ATK SPD of the next slash by 10%. Max ATK SPD increase is 30%." },
                        new BulletText(){ Text = "Increases his resistance to interruption." },
                        new SimpleText(){ Text = "These effects will be cleared once he stops performing consecutive slashes." }
                    }
                },
                new Talent()
                {
                    Name = "Bloodline of the Crimson Oni", Icon = Resource.Drawable.character_itto_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Arataki Kesagiri DMG is increased by 35% of Arataki Itto's DEF." }
                    }
                },
                new Talent()
                {
                    Name = "Woodchuckers' Pact", Icon = Resource.Drawable.character_itto_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When a party member uproots a tree, they have a 25% chance to obtain an additional log of wood." }
                    }
                }
            });
            #endregion
            #region [Jean]
            data.Add(App.GetResources().GetString(Resource.String.character_jean), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Favonius Bladework", Icon = Resource.Drawable.character_jean_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to launch an opponent using the power of wind. Launched opponents will slowly fall to the ground." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/7b/Talent_Favonius_Bladework.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 48.33f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 45.58f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 60.29f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 65.88f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 79.21f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 162.02f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Gale Blade", Icon = Resource.Drawable.character_jean_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Focusing the might of the formless wind around her blade, Jean releases a miniature storm, launching opponents in the direction she aims at, dealing massive Anemo DMG." },
                        new TitleBulletText(){ Title = "Hold", Text = "At the cost of continued stamina consumption, Jean can command the whirlwind to pull surrounding opponents and objects towards her front. Direction can be adjusted. Character is immobile during skill duration." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/1/1d/Talent_Gale_Blade.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 292.0f),
                        new TalentStatMeta("Stamina Consumption", "20/s"),
                        new TalentStatDivider(),
                        new TalentStatMeta("Max Duration", "5 seconds"),
                        new TalentStatMeta("Cooldown", "6 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Dandelion Breeze", Icon = Resource.Drawable.character_jean_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Calling upon the wind's protection, Jean creates a swirling Dandelion Field, launching surrounding opponents and causing Anemo DMG." },
                        new SimpleText(){ Text = "At the same time, she instantly regenerates a large amount of HP for all party members. The amount of HP restored scales off Jean's ATK." },
                        new TitleBulletList()
                        {
                            Title = "Dandelion Field", Texts = new string[]
                            {
                                "Continuously regenerates HP of characters within the AoE and continuously imbues them with Anemo.",
                                "Deals Anemo DMG to opponents entering or exiting the Field."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/2/22/Talent_Dandelion_Breeze.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Burst DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 424.8f),
                        new TalentAttribute("Field Entering/Exiting DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 78.4f),
                        new TalentAttributeAddition("Field Activation Healing (ATK)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 251.2f, 1540.0f),
                        new TalentAttributeAddition("Continuous Regeneration (ATK)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 25.12f, 154.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "10 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Wind Companion", Icon = Resource.Drawable.character_jean_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Hits by Jean's Normal Attacks have a 50% chance to regenerate HP equal to 15% of Jean's ATK for all party members." }
                    }
                },
                new Talent()
                {
                    Name = "Let the Wind Lead", Icon = Resource.Drawable.character_jean_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Using Dandelion Breeze will regenerate 20% of its Energy." }
                    }
                },
                new Talent()
                {
                    Name = "Guiding Breeze", Icon = Resource.Drawable.character_jean_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When a Perfect Cooking is achieved on a dish with restorative effects, there is a 12% chance to obtain double the product." }
                    }
                }
            });
            #endregion
            #region [Kaeya]
            data.Add(App.GetResources().GetString(Resource.String.character_kaeya), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Ceremonial Bladework", Icon = Resource.Drawable.character_kaeya_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to unleash 2 rapid sword strikes." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/2/27/Talent_Ceremonial_Bladework.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 53.75f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 51.69f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 65.1f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 70.68f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 88.0f),
                        new TalentStatDivider(),
                        new TalentAttributeAddition("Charged ATK DMG", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 55.04f, 73.1f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Frostgnaw", Icon = Resource.Drawable.character_kaeya_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Unleashes a frigid blast, dealing Cryo DMG to opponents in front of Kaeya." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/a/ad/Talent_Frostgnaw.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 191.2f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "6 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Glacial Waltz", Icon = Resource.Drawable.character_kaeya_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Coalescing the frost in the air, Kaeya summons 3 icicles that revolve around him." },
                        new SimpleText(){ Text = "These icicles will follow the character around and deal Cryo DMG to opponents in their path for the ability's duration." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/2/2f/Talent_Glacial_Waltz.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 77.6f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "8 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Cold-Blooded Strike", Icon = Resource.Drawable.character_kaeya_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Every hit with Frostgnaw regenerates HP for Kaeya equal to 15% of his ATK." }
                    }
                },
                new Talent()
                {
                    Name = "Glacial Heart", Icon = Resource.Drawable.character_kaeya_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Opponents Frozen by Frostgnaw will drop additional Elemental Particles. Frostgnaw may only produce a maximum of 2 additional Elemental Particles per use." }
                    }
                },
                new Talent()
                {
                    Name = "Hidden Strength", Icon = Resource.Drawable.character_kaeya_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Decreases sprinting Stamina consumption for your own party members by 20%. Not stackable with Passive Talents that provide the exact same effects." }
                    }
                }
            });
            #endregion
            #region [Kaedehara Kazuha]
            data.Add(App.GetResources().GetString(Resource.String.character_kazuha), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Garyuu Bladework", Icon = Resource.Drawable.character_kazuha_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to unleash 2 rapid sword strikes." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/e/ed/Talent_Garyuu_Bladework.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 44.98f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 45.24f),
                        new TalentAttributeAddition("3-Hit DMG", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 25.8f, 30.96f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 60.72f),
                        new TalentAttributeMultiplication("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 18.78f, 18.78f, 18.78f),
                        new TalentStatDivider(),
                        new TalentAttributeAddition("Charged ATK DMG", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 43.0f, 74.65f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 81.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 163.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 204.39f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Chihayaburu", Icon = Resource.Drawable.character_kazuha_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Unleashes a secret technique as fierce as the rushing wind that pulls objects and opponents towards Kazuha's current position before launching opponents within the AoE, dealing Anemo DMG and lifting Kazuha into the air on a rushing gust of wind." },
                        new SimpleText(){ Text = "Within 10s of remaining airborne after casting Chihayaburu, Kazuha can unleash a powerful Plunging Attack known as Midare Ranzan." },
                        new TitleBulletText(){ Title = "Press", Text = "Can be used in mid-air." },
                        new TitleBulletText(){ Title = "Hold", Text = "Charges up before unleashing greater Anemo DMG over a larger AoE than Press Mode." },
                        new TitleBulletText(){ Title = "Plunge: Midare Ranzan", Text = "When a Plunging Attack is performed using the effects of the Elemental Skill Chihayaburu, Kazuha converts this Plunging Attack's DMG to Anemo DMG. On landing, it creates a small wind tunnel via a secret blade technique that pulls in nearby objects and opponents." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/4/47/Talent_Chihayaburu.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Press Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 192.0f),
                        new TalentAttribute("Hold Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 260.8f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown (Press)", "6 seconds"),
                        new TalentStatMeta("Cooldown (Hold)", "9 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Kazuha Slash", Icon = Resource.Drawable.character_kazuha_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "The signature technique of Kazuha's self-styled bladework, a single slash that strikes with the force of the first winds of autumn, dealing AoE Anemo DMG." },
                        new SimpleText(){ Text = "The blade's passage will leave behind a field named \"Autumn Whirlwind\" that periodically deals AoE Anemo DMG to opponents within its range." },
                        new TitleBulletText(){ Title = "Elemental Absorption", Text = "If Autumn Whirlwind comes into contact with Hydro / Pyro / Cryo / Electro, it will deal additional elemental DMG of that type. Elemental Absorption may only occur once per use." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/95/Talent_Kazuha_Slash.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Slashing DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 262.4f),
                        new TalentAttribute("DoT", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 120.0f),
                        new TalentAttribute("Additional Elemental DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 36.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "8 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Soumon Swordsmanship", Icon = Resource.Drawable.character_kazuha_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "If Chihayaburu comes into contact with Hydro / Pyro / Cryo / Electro when cast, Chihayaburu will absorb that element and if Plunging Attack: Midare Ranzan is used before the effect expires, it will deal an additional 200% ATK of the absorbed elemental type as DMG. This will be considered Plunging Attack DMG." },
                        new SimpleText(){ Text = "Elemental Absorption may only occur once per use of Chihayaburu." }
                    }
                },
                new Talent()
                {
                    Name = "Poetics of Fuubutsu", Icon = Resource.Drawable.character_kazuha_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Upon triggering a Swirl reaction, Kaedehara Kazuha will grant all party members a 0.04% Elemental DMG Bonus to the element absorbed by Swirl for every point of Elemental Mastery he has for 8s. Bonuses for different elements obtained through this method can co-exist." }
                    }
                },
                new Talent()
                {
                    Name = "Cloud Strider", Icon = Resource.Drawable.character_kazuha_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Decreases sprinting Stamina consumption for your own party members by 20%. Not stackable with Passive Talents that provide the exact same effects." }
                    }
                }
            });
            #endregion
            #region [Keqing]
            data.Add(App.GetResources().GetString(Resource.String.character_keqing), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Yunlai Swordsmanship", Icon = Resource.Drawable.character_keqing_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to unleash 2 rapid sword strikes." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/2/2f/Talent_Yunlai_Swordsmanship.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 41.02f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 41.02f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 54.44f),
                        new TalentAttributeAddition("4-Hit DMG", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 31.48f, 34.4f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 66.99f),
                        new TalentStatDivider(),
                        new TalentAttributeAddition("Charged ATK DMG", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 76.8f, 86.0f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "25"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Stellar Restoration", Icon = Resource.Drawable.character_keqing_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Hurls a Lightning Stiletto that annihilates her opponents like the swift thunder." },
                        new SimpleText(){ Text = "When the Stiletto hits its target, it deals Electro DMG to opponents in a small AoE, and places a Stiletto Mark on the spot hit." },
                        new TitleBulletText(){ Title = "Hold", Text = "Hold to adjust the direction in which the Stiletto shall be thrown. Stilettos thrown by the Hold attack mode can be suspended in mid-air, allowing Keqing to jump to them when using Stellar Restoration a second time." },
                        new TitleBulletList()
                        {
                            Title = "Lightning Stiletto", Texts = new string[]
                            {
                                "If Keqing uses Stellar Restoration again or uses a Charged Attack while its duration lasts, it will clear the Lightning Stiletto and produce different effects.",
                                "If she uses Stellar Restoration again, Keqing will blink to the location of the Stiletto and unleash a slashing attack that deals AoE Electro DMG. When blinking to a Stiletto that was thrown from a Holding attack, Keqing can leap across obstructing terrain.",
                                "If Keqing uses a Charged Attack, she will ignite a series of thundering cuts at the Stiletto's location, dealing AoE Electro DMG."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/2/2b/Talent_Stellar_Restoration.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Lightning Stiletto DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 50.4f),
                        new TalentAttribute("Slashing DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 168.0f),
                        new TalentAttributeMultiplication("Thunderclap Slash DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 84.0f, 84.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Stiletto Duration", "5 seconds"),
                        new TalentStatMeta("Cooldown", "7.5 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Starward Sword", Icon = Resource.Drawable.character_keqing_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Keqing unleashes the power of lightning, dealing Electro DMG in an AoE." },
                        new SimpleText(){ Text = "She then blends into the shadow of her blade, striking a series of thunderclap-blows to nearby opponents simultaneously that deal multiple instances of Electro DMG. The final attack deals massive AoE Electro DMG." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/8/89/Talent_Starward_Sword.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 88.0f),
                        new TalentAttributeMultiplication("Consecutive Slash DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 24.0f, 24.0f, 24.0f, 24.0f, 24.0f, 24.0f, 24.0f, 24.0f),
                        new TalentAttribute("Last Attack DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 188.8f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "12 seconds"),
                        new TalentStatMeta("Energy Cost", "40 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Thundering Penance", Icon = Resource.Drawable.character_keqing_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "After recasting Stellar Restoration while a Lightning Stiletto is present, Keqing's weapon gains an Electro Infusion for 5s." }
                    }
                },
                new Talent()
                {
                    Name = "Aristocratic Dignity", Icon = Resource.Drawable.character_keqing_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When casting Starward Sword, Keqing's CRIT Rate is increased by 15%, and her Energy Recharge is increased by 15%. This effect lasts for 8s." }
                    }
                },
                new Talent()
                {
                    Name = "Land's Overseer", Icon = Resource.Drawable.character_keqing_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When dispatched on an expedition in Liyue, time consumed is reduced by 25%." }
                    }
                }
            });
            #endregion
            #region [Klee]
            data.Add(App.GetResources().GetString(Resource.String.character_klee), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Kaboom!", Icon = Resource.Drawable.character_klee_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Throws things that go boom when they hit things! Performs up to 3 attacks that deal Pyro DMG." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina and deals AoE Pyro DMG to opponents after a short casting time." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Gathering the power of Pyro, Klee plunges towards the ground from mid-air, damaging all opponents in her path. Deals AoE Pyro DMG upon impact with the ground." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/e/e0/Talent_Kaboom!.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 72.16f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 62.4f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 89.92f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 157.36f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "50"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Jumpy Dumpty", Icon = Resource.Drawable.character_klee_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Jumpy Dumpty is tons of boom-bang-fun!" },
                        new SimpleText(){ Text = "When thrown, Jumpy Dumpty bounces thrice, igniting and dealing AoE Pyro DMG with every bounce." },
                        new SimpleText(){ Text = "On the third bounce, the bomb splits into many mines. The mines will explode upon contact with opponents, or after a short period of time, dealing AoE Pyro DMG." },
                        new SimpleText(){ Text = "Starts with 2 charges." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/7f/Talent_Jumpy_Dumpty.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Jumpy Dumpty DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 95.2f),
                        new TalentAttribute("Mine DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 32.8f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Mine Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Sparks 'n' Splash", Icon = Resource.Drawable.character_klee_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Klee's Blazing Delight! For the duration of this ability, continuously summons Sparks 'n' Splash to attack nearby opponents, dealing AoE Pyro DMG." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/1/15/Talent_Sparks_%27n%27_Splash.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Sparks 'n' Splash DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 42.64f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "10 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Pounding Surprise", Icon = Resource.Drawable.character_klee_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Jumpy Dumpty and Normal Attacks deal DMG, Klee has a 50% chance to obtain an Explosive Spark. This Explosive Spark is consumed by the next Charged Attack, which costs no Stamina and deals 50% increased DMG." }
                    }
                },
                new Talent()
                {
                    Name = "Sparkling Burst", Icon = Resource.Drawable.character_klee_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Klee's Charged Attack results in a CRIT Hit, all party members gain 2 Elemental Energy." }
                    }
                },
                new Talent()
                {
                    Name = "All Of My Treasures!", Icon = Resource.Drawable.character_klee_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Displays the location of nearby resources unique to Mondstadt on the mini-map." }
                    }
                }
            });
            #endregion
            #region [Sangonomiya Kokomi]
            data.Add(App.GetResources().GetString(Resource.String.character_kokomi), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "The Shape of Water", Icon = Resource.Drawable.character_kokomi_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 3 attacks that take the form of swimming fish, dealing Hydro DMG." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to deal AoE Hydro DMG after a short casting time." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Gathering the might of Hydro, Kokomi plunges towards the ground from mid-air, damaging all opponents in her path. Deals AoE Hydro DMG upon impact with the ground." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/79/Talent_The_Shape_of_Water.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 68.38f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 61.54f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 94.31f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 148.32f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "50"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Kurage's Oath", Icon = Resource.Drawable.character_kokomi_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Summons a \"bake-kurage\" created from water that can heal her allies." },
                        new SimpleText(){ Text = "Using this skill will apply the Wet status to Sangonomiya Kokomi." },
                        new TitleBulletText(){ Title = "Bake-Kurage", Text = "Deals Hydro DMG to surrounding opponents and heals nearby active characters at fixed intervals. This healing is based on Kokomi's Max HP." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/0/08/Talent_Kurage%27s_Oath.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeAddition("Regeneration (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 4.4f, 424.0f),
                        new TalentAttribute("Ripple DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 109.19f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "12 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Nereid's Ascension", Icon = Resource.Drawable.character_kokomi_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Summons the might of Watatsumi, dealing Hydro DMG to surrounding opponents, before robing Kokomi in a Ceremonial Garment made from the flowing waters of Sangonomiya." },
                        new TitleBulletList()
                        {
                            Title = "Ceremonial Garment", Texts = new string[]
                            {
                                "Sangonomiya Kokomi's Normal Attack, Charged Attack and Bake-Kurage DMG are increased based on her Max HP.",
                                "When her Normal and Charged Attacks hit opponents, Kokomi will restore HP for all nearby party members, and the amount restored is based on her Max HP.",
                                "Increases Sangonomiya Kokomi's resistance to interruption and allows her to walk on the water's surface."
                            }
                        },
                        new SimpleText(){ Text = "These effects will be cleared once Sangonomiya Kokomi leaves the field." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/3/3b/Talent_Nereid%27s_Ascension.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeAddition("Skill DMG", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "Max HP", 10.42f),
                        new TalentAttributeAddition("Normal Attack DMG Bonus", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "Max HP", 4.84f),
                        new TalentAttributeAddition("Charged Attack DMG Bonus", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "Max HP", 6.78f),
                        new TalentAttributeAddition("Bake-Kurage DMG Bonus", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "Max HP", 7.1f),
                        new TalentAttributeAddition("HP Regeneration Per Hit (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 0.81f, 77.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "10 seconds"),
                        new TalentStatMeta("Cooldown", "18 seconds"),
                        new TalentStatMeta("Energy Cost", "70 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Tamakushi Casket", Icon = Resource.Drawable.character_kokomi_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "If Sangonomiya Kokomi's own Bake-Kurage is on the field when she uses Nereid's Ascension, the Bake-Kurage's duration will be refreshed." }
                    }
                },
                new Talent()
                {
                    Name = "Song of Pearls", Icon = Resource.Drawable.character_kokomi_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "While donning the Ceremonial Garment created by Nereid's Ascension, the Normal and Charged Attack DMG Bonus Sangonomiya Kokomi gains based on her Max HP will receive a further increase based on 15% of her Healing Bonus." }
                    }
                },
                new Talent()
                {
                    Name = "Princess of Watatsumi", Icon = Resource.Drawable.character_kokomi_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Decreases swimming Stamina consumption for your own party members by 20%. Not stackable with Passive Talents that provide the exact same effects." }
                    }
                }
            });
            #endregion
            #region [Lisa]
            data.Add(App.GetResources().GetString(Resource.String.character_lisa), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Lightning Touch", Icon = Resource.Drawable.character_lisa_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 lightning attacks that deal Electro DMG." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to deal AoE Electro DMG after a short casting time." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Gathering the might of Electro, Lisa plunges towards the ground from mid-air, damaging all opponents in her path. Deals AoE Electro DMG upon impact with the ground." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/97/Talent_Lightning_Touch.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 39.6f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 35.92f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 42.8f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 54.96f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 177.6f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "50"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Violet Arc", Icon = Resource.Drawable.character_lisa_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Channels the power of lightning to sweep bothersome matters away." },
                        new TitleBulletText(){ Title = "Press", Text = "Releases a homing Lightning Orb. On hit, it deals Electro DMG, and applies a stack of the Conductive status (max 3 stacks) to opponents in a small AoE." },
                        new TitleBulletText(){ Title = "Hold", Text = "After an extended casting time, calls down lightning from the heavens, dealing massive Electro DMG to all nearby opponents. Deals great amounts of extra damage to opponents based on the number of Conductive stacks applied to them, and clears their Conductive status." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/2/24/Talent_Violet_Arc.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Press DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 80.0f),
                        new TalentAttribute("Non-Conductive Hold DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 320.0f),
                        new TalentAttribute("Stack 1 Conductive Hold DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 368.0f),
                        new TalentAttribute("Stack 2 Conductive Hold DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 424.0f),
                        new TalentAttribute("Stack 3 Conductive Hold DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 487.2f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown (Press)", "1 second"),
                        new TalentStatMeta("Cooldown (Hold)", "16 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Lightning Rose", Icon = Resource.Drawable.character_lisa_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Summons a Lightning Rose that unleashes powerful lightning bolts, launching surrounding opponents and dealing Electro DMG." },
                        new SimpleText(){ Text = "The Lightning Rose will continuously emit lightning to knock back opponents and deal Electro DMG throughout the ability's duration." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/9b/Talent_Lightning_Rose.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Discharge DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 36.56f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Induced Aftershock", Icon = Resource.Drawable.character_lisa_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Hits by Charged Attacks apply Violet Arc's Conductive status to opponents." }
                    }
                },
                new Talent()
                {
                    Name = "Static Electricity Field", Icon = Resource.Drawable.character_lisa_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Opponents hit by Lightning Rose have their DEF decreased by 15% for 10s." }
                    }
                },
                new Talent()
                {
                    Name = "General Pharmaceutics", Icon = Resource.Drawable.character_lisa_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Lisa crafts a potion, she has a 20% chance to refund a portion of the crafting materials used." }
                    }
                }
            });
            #endregion
            #region [Mona]
            data.Add(App.GetResources().GetString(Resource.String.character_mona), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Ripple of Fate", Icon = Resource.Drawable.character_mona_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 water splash attacks that deal Hydro DMG." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to deal AoE Hydro DMG after a short casting time." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Gathering the might of Hydro, Mona plunges towards the ground from mid-air, damaging all opponents in her path. Deals AoE Hydro DMG upon impact with the ground." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/d/de/Talent_Ripple_of_Fate.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 37.6f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 36.0f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 44.8f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 56.16f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 149.72f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "50"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Mirror Reflection of Doom", Icon = Resource.Drawable.character_mona_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Creates an illusory Phantom of Fate from coalesced waterspouts." },
                        new TitleBulletList()
                        {
                            Title = "Phantom", Texts = new string[]
                            {
                                "Continuously taunts nearby opponents, attracting their fire.",
                                "Continuously deals Hydro DMG to nearby opponents.",
                                "When its duration expires, the Phantom explodes, dealing AoE Hydro DMG."
                            }
                        },
                        new TitleBulletText(){ Title = "Hold", Text = "Utilizes waterspouts to move backwards swiftly before conjuring a Phantom." },
                        new SimpleText(){ Text = "Only one Phantom created by Mirror Reflection of Doom can exist at any time." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/4/4e/Talent_Mirror_Reflection_of_Doom.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("DoT", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 32.0f),
                        new TalentAttribute("Explosion DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 132.8f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "12 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Stellaris Phantasm", Icon = Resource.Drawable.character_mona_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Mona summons the sparkling waves and creates a reflection of the starry sky, applying the Illusory Bubble status to opponents in a large AoE." },
                        new TitleBulletText(){ Title = "Illusory Bubble", Text = "Traps opponents inside a pocket of destiny and also makes incoming DMG set them free. Opponents affected by this status take massive Hydro DMG when the bubble is popped, and are afflicted with Omen." },
                        new TitleBulletText(){ Title = "Omen", Text = "During its duration, increases DMG taken by opponents. When an opponent affected by Omen takes DMG, the DMG is increased by a percentage." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/d/d2/Talent_Stellaris_Phantasm.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Illusory Bubble Explosion DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 442.4f),
                        new TalentAttribute("DMG Bonus", TalentMultiplier.Mona_Burst, TypeOfValue.Percentage, 42.0f),
                        new TalentAttributeAddition("Omen Duration", TalentMultiplier.Mona_Omen, TalentMultiplier.None, TypeOfValue.Float, TypeOfValue.Float, "seconds", 4.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Illusory Bubble Duration", "8 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Come 'n' Get Me, Hag!", Icon = Resource.Drawable.character_mona_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "After she has used Illusory Torrent for 2s, if there are any opponents nearby, Mona will automatically create a Phantom. A Phantom created in this manner lasts for 2s, and its explosion DMG is equal to 50% of Mirror Reflection of Doom." }
                    }
                },
                new Talent()
                {
                    Name = "Waterborne Destiny", Icon = Resource.Drawable.character_mona_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Increases Mona's Hydro DMG Bonus by a degree equivalent to 20% of her Energy Recharge rate." }
                    }
                },
                new Talent()
                {
                    Name = "Principium of Astrology", Icon = Resource.Drawable.character_mona_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Mona crafts Weapon Ascension Materials, she has a 25% chance to refund one portion of the crafting material used." }
                    }
                }
            });
            #endregion
            #region [Ningguang]
            data.Add(App.GetResources().GetString(Resource.String.character_ningguang), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Sparkling Scatter", Icon = Resource.Drawable.character_ningguang_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Shoots gems that deal Geo DMG. Upon hit, this grants Ningguang 1 Star Jade." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to fire off a giant gem that deals Geo DMG. If Ningguang has any Star Jades, unleashing a Charged Attack will cause the Star Jades to be fired at the opponent as well, dealing additional DMG." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Gathering the might of Geo, Ningguang plunges towards the ground from mid-air, damaging all opponents in her path. Deals AoE Geo DMG upon impact with the ground." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/2/26/Talent_Sparkling_Scatter.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Normal Attack DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 28.0f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 174.08f),
                        new TalentAttribute("DMG per Star Jade", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 49.6f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "50"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Jade Screen", Icon = Resource.Drawable.character_ningguang_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Ningguang creates a Jade Screen out of gold, obsidian and her great opulence, dealing AoE Geo DMG." },
                        new TitleBulletList()
                        {
                            Title = "Jade Screen", Texts = new string[]
                            {
                                "Blocks opponents' projectiles.",
                                "Endurance scales based on Ningguang's Max HP."
                            }
                        },
                        new SimpleText(){ Text = "Jade Screen is considered a Geo Construct and can be used to block certain attacks, but cannot be climbed. Only one Jade Screen may exist at any one time." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/74/Talent_Jade_Screen.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Inherited HP", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 50.1f),
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 230.4f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "12 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Starshatter", Icon = Resource.Drawable.character_ningguang_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Gathering a great number of gems, Ningguang scatters them all at once, sending homing projectiles at her opponents that deal massive Geo DMG." },
                        new SimpleText(){ Text = "If Starshatter is cast when a Jade Screen is nearby, the Jade Screen will fire additional gem projectiles at the same time." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/1/19/Talent_Starshatter.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("DMG Per Gem", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 86.96f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "12 seconds"),
                        new TalentStatMeta("Energy Cost", "40 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Backup Plan", Icon = Resource.Drawable.character_ningguang_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Ningguang is in possession of Star Jades, her Charged Attack does not consume Stamina." }
                    }
                },
                new Talent()
                {
                    Name = "Strategic Reserve", Icon = Resource.Drawable.character_ningguang_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "A character that passes through the Jade Screen will gain a 12% Geo DMG Bonus for 10s." }
                    }
                },
                new Talent()
                {
                    Name = "Trove of Marvelous Treasures", Icon = Resource.Drawable.character_ningguang_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Displays the location of nearby ore veins used in forging on the mini-map." }
                    }
                }
            });
            #endregion
            #region [Noelle]
            data.Add(App.GetResources().GetString(Resource.String.character_noelle), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Favonius Bladework - Maid", Icon = Resource.Drawable.character_noelle_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 consecutive strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Drains Stamina over time to perform continuous spinning attacks against all nearby opponents. At the end of the sequence, performs a more powerful slash." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/7/7d/Talent_Favonius_Bladework_-_Maid.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 79.12f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 73.36f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 86.26f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.43f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK Spinning DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 50.74f),
                        new TalentAttribute("Charged ATK Final DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 90.47f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "40/s"),
                        new TalentStatMeta("Max Duration", "5 seconds"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 74.59f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 149.14f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 186.29f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Breastplate", Icon = Resource.Drawable.character_noelle_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Summons protective stone armor, dealing Geo DMG to surrounding opponents and creating a shield. The shield's DMG Absorption scales based on Noelle's DEF." },
                        new TitleBulletList()
                        {
                            Title = "The shield has the following properties", Texts = new string[]
                            {
                                "When Noelle's Normal and Charged Attacks hit a target, they have a certain chance to regenerate HP for all characters.",
                                "Possesses 150% DMG Absorption efficiency against all Elemental and Physical DMG."
                            }
                        },
                        new SimpleText(){ Text = "The amount of HP healed when regeneration is triggered scales based on Noelle's DEF." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/1/16/Talent_Breastplate.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeAddition("Skill DMG", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "DEF", 120.0f),
                        new TalentAttributeAddition("DMG Absorption (DEF)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 160.0f, 770.0f),
                        new TalentAttributeAddition("Healing (DEF)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 21.28f, 103.0f),
                        new TalentAttribute("Healing Trigger Chance", TalentMultiplier.Plus_One_Strategy, TypeOfValue.Percentage, 50.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "12 seconds"),
                        new TalentStatMeta("Cooldown", "24 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Sweeping Time", Icon = Resource.Drawable.character_noelle_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Gathering her strength, Noelle twirls her weapon, dealing Geo DMG to surrounding opponents, then strikes with it." },
                        new TitleBulletList()
                        {
                            Title = "For the ability's duration", Texts = new string[]
                            {
                                "AoE and attack range are increased.",
                                "Attacks are converted to Geo DMG that cannot be overridden by any other elemental infusion.",
                                "Noelle gains an ATK Bonus that scales based on her DEF."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/5/5a/Talent_Sweeping_Time.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Burst DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 67.2f),
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 92.8f),
                        new TalentAttributeAddition("ATK Bonus", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "DEF", 40.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Devotion", Icon = Resource.Drawable.character_noelle_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Noelle is in the party but not on the field, this ability triggers automatically when your active character's HP falls below 30%: Creates a shield for your active character that lasts for 20s and absorbs DMG equal to 400% of Noelle's DEF." },
                        new SimpleText(){ Text = "The shield has a 150% DMG Absorption effectiveness against all Elemental and Physical DMG. This effect can only occur once every 60s." }
                    }
                },
                new Talent()
                {
                    Name = "Nice and Clean", Icon = Resource.Drawable.character_noelle_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Every 4 Normal or Charged Attack hits will decrease the CD of Breastplate by 1s. Hitting multiple opponents with a single attack is only counted as 1 hit." }
                    }
                },
                new Talent()
                {
                    Name = "Maid's Knighthood", Icon = Resource.Drawable.character_noelle_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When a Perfect Cooking is achieved on a DEF-boosting dish, Noelle has a 12% chance to obtain double the product." }
                    }
                }
            });
            #endregion
            #region [Qiqi]
            data.Add(App.GetResources().GetString(Resource.String.character_qiqi), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Ancient Sword Art", Icon = Resource.Drawable.character_qiqi_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to unleash 2 rapid sword strikes." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/8/8b/Talent_Ancient_Sword_Art.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 37.75f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 38.87f),
                        new TalentAttributeMultiplication("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 24.17f, 24.17f),
                        new TalentAttributeMultiplication("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 24.68f, 24.68f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.04f),
                        new TalentStatDivider(),
                        new TalentAttributeMultiplication("Charged ATK DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 64.33f, 64.33f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Adeptus Art: Herald of Frost", Icon = Resource.Drawable.character_qiqi_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Using the Icevein Talisman, Qiqi brings forth the Herald of Frost, dealing Cryo DMG to nearby opponents." },
                        new TitleBulletList()
                        {
                            Title = "Herald of Frost", Texts = new string[]
                            {
                                "When Qiqi's Normal and Charged Attacks hit, she regenerates HP for all party members and nearby allies. HP restored scales based on Qiqi's ATK.",
                                "Periodically regenerates the active character's HP.",
                                "Follows the character around, dealing Cryo DMG to opponents in its path."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/b/bd/Talent_Adeptus_Art_Herald_of_Frost.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 96.0f),
                        new TalentAttributeAddition("Regeneration on Hit (ATK)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 10.56f, 67.0f),
                        new TalentAttributeAddition("Continuous Regeneration (ATK)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 69.6f, 451.0f),
                        new TalentAttribute("Herald of Frost DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 36.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "30 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Adeptus Art: Preserver of Fortune", Icon = Resource.Drawable.character_qiqi_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Qiqi releases the adeptus power sealed within her body, marking nearby opponents with a Fortune-Preserving Talisman that deals Cryo DMG." },
                        new TitleBulletText(){ Title = "Fortune-Preserving Talisman", Text = "When opponents affected by this Talisman take DMG, the character that dealt this DMG regenerates HP." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/e/e7/Talent_Adeptus_Art_Preserver_of_Fortune.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 228.0f),
                        new TalentAttributeAddition("Healing (ATK)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 90.0f, 577.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Life-Prolonging Methods", Icon = Resource.Drawable.character_qiqi_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When a character under the effects of Adeptus Art: Herald of Frost triggers an Elemental Reaction, their Incoming Healing Bonus is increased by 20% for 8s." }
                    }
                },
                new Talent()
                {
                    Name = "A Glimpse into Arcanum", Icon = Resource.Drawable.character_qiqi_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Qiqi hits opponents with her Normal and Charged Attacks, she has a 50% chance to apply a Fortune-Preserving Talisman to them for 6s. This effect can only occur once every 30s." }
                    }
                },
                new Talent()
                {
                    Name = "Former Life Memories", Icon = Resource.Drawable.character_qiqi_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Displays the location of nearby resources unique to Liyue on the mini-map." }
                    }
                }
            });
            #endregion
            #region [Raiden Shogun]
            data.Add(App.GetResources().GetString(Resource.String.character_raiden), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Origin", Icon = Resource.Drawable.character_raiden_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 consecutive strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to perform an upward slash." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/f/fe/Talent_Origin.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 39.65f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 39.73f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 49.88f),
                        new TalentAttributeMultiplication("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 28.98f, 28.98f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 65.45f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 99.59f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "25"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Transcendence: Baleful Omen", Icon = Resource.Drawable.character_raiden_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "The Raiden Shogun unveils a shard of her Euthymia, dealing Electro DMG to nearby opponents, and granting nearby party members the Eye of Stormy Judgment." },
                        new TitleBulletList()
                        {
                            Title = "Eye of Stormy Judgment", Texts = new string[]
                            {
                                "When characters with this buff attack and deal DMG to opponents, the Eye will unleash a coordinated attack, dealing AoE Electro DMG at the opponent's position.",
                                "Characters who gain the Eye of Stormy Judgment will have their Elemental Burst DMG increased based on the Energy Cost of the Elemental Burst during the Eye's duration.",
                                "The Eye can initiate one coordinated attack every 0.9s per party.",
                                "Coordinated attacks generated by characters not controlled by you deal 20% of the normal DMG."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/4/45/Talent_Transcendence_Baleful_Omen.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 117.2f),
                        new TalentAttribute("Coordinated ATK DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 42.0f),
                        new TalentAttributeAddition("Elemental Burst DMG Bonus", TalentMultiplier.Raiden_Skill, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "per Energy", 0.22f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Eye of Stormy Judgment Duration", "25 seconds"),
                        new TalentStatMeta("Cooldown", "10 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Secret Art: Musou Shinsetsu", Icon = Resource.Drawable.character_raiden_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Gathering truths unnumbered and wishes uncounted, the Raiden Shogun unleashes the Musou no Hitotachi and deals AoE Electro DMG, using Musou Isshin in combat for a certain duration afterward. The DMG dealt by Musou no Hitotachi and Musou Isshin's attacks will be increased based on the number of Chakra Desiderata's Resolve stacks consumed when this skill is used." },
                        new TitleBulletList()
                        {
                            Title = "Musou Isshin", Texts = new string[]
                            {
                                "The Raiden Shogun's Normal, Charged, and Plunging Attacks will deal Electro DMG, which cannot be overridden by any other elemental infusion.",
                                "When such attacks hit opponents, she will regenerate Energy for all nearby party members. Energy can be restored this way once every 1s, and this effect can be triggered 5 times throughout this skill's duration.",
                                "Increases her resistance to interruption, and makes her immune to Electro-Charged reaction DMG."
                            }
                        },
                        new TitleBulletText(){ Title = "Chakra Desiderata", Text = "When nearby party members (excluding the Raiden Shogun herself) use their Elemental Bursts, the Raiden Shogun will build up Resolve stacks based on the Energy Cost of these Elemental Bursts. The maximum number of Resolve stacks is 60. The Resolve gained by Chakra Desiderata will be cleared 300s after the Raiden Shogun leaves the field." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/9a/Talent_Secret_Art_Musou_Shinsetsu.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Musou Shinsetsu Base DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 400.8f),
                        new TalentAttributeAddition("Resolve Bonus (Initial DMG)", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "per stack", 3.89f),
                        new TalentAttributeAddition("Resolve Bonus (ATK DMG)", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "per stack", 0.73f),
                        new TalentAttributeAddition("Resolve Gained", TalentMultiplier.Raiden_Burst, TalentMultiplier.None, TypeOfValue.Float, TypeOfValue.Float, "per Energy", 0.15f),
                        new TalentStatDivider(),
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 44.74f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 43.96f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 53.82f),
                        new TalentAttributeAddition("4-Hit DMG", TalentMultiplier.Elemental_1, TalentMultiplier.Elemental_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 30.89f, 30.98f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 73.94f),
                        new TalentAttributeAddition("Charged ATK DMG", TalentMultiplier.Elemental_1, TalentMultiplier.Elemental_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 61.6f, 74.36f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentAttributeAddition("Energy Restoration", TalentMultiplier.Plus_Point_One_Strategy, TalentMultiplier.None, TypeOfValue.Float, TypeOfValue.Float, "Energy", 1.6f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "7 seconds"),
                        new TalentStatMeta("Cooldown", "18 seconds"),
                        new TalentStatMeta("Energy Cost", "90 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Wishes Unnumbered", Icon = Resource.Drawable.character_raiden_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When nearby party members gain Elemental Orbs or Particles, Chakra Desiderata gains 2 Resolve stacks. This effect can occur once every 3s." }
                    }
                },
                new Talent()
                {
                    Name = "Enlightened One", Icon = Resource.Drawable.character_raiden_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Each 1% above 100% Energy Recharge that the Raiden Shogun possesses grants her:" },
                        new BulletText(){ Text = "0.6% greater Energy restoration from Musou Isshin." },
                        new BulletText(){ Text = "0.4% Electro DMG Bonus." }
                    }
                },
                new Talent()
                {
                    Name = "All-Preserver", Icon = Resource.Drawable.character_raiden_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Gains 25% more rewards when dispatched on an Inazuma Expedition for 20 hours." }
                    }
                }
            });
            #endregion
            #region [Razor]
            data.Add(App.GetResources().GetString(Resource.String.character_razor), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Steel Fang", Icon = Resource.Drawable.character_razor_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 consecutive strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Drains Stamina over time to perform continuous spinning attacks against all nearby opponents. At the end of the sequence, performs a more powerful slash." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/0/0f/Talent_Steel_Fang.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 95.92f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 82.63f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 103.31f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 136.01f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK Spinning DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 62.54f),
                        new TalentAttribute("Charged ATK Final DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.09f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "40/s"),
                        new TalentStatMeta("Max Duration", "5 seconds"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 82.05f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 164.06f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 204.92f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Claw and Thunder", Icon = Resource.Drawable.character_razor_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Hunts his prey using the techniques taught to him by his master and his lupical." },
                        new TitleBulletText(){ Title = "Press", Text = "Swings the Thunder Wolf Claw, dealing Electro DMG to all opponents in front of Razor. Upon striking an opponent, Razor will gain an Electro Sigil, which increases his Energy Recharge. Razor can have up to 3 Electro Sigils simultaneously, and gaining a new Electro Sigil refreshes their duration." },
                        new TitleBulletText(){ Title = "Hold", Text = "Gathers Electro energy to unleash a lightning storm over a small AoE, causing massive Electro DMG, and clears all of Razor's Electro Sigils. Each Electro Sigil cleared in this manner will be converted into Energy for Razor." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/4/4b/Talent_Claw_and_Thunder.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Press Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 199.2f),
                        new TalentAttribute("Hold Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 295.2f),
                        new TalentStatMeta("Energy Recharge Bonus", "20% per Electro Sigil"),
                        new TalentStatMeta("Energy Regenerated", "5 per Electro Sigil Absorbed"),
                        new TalentStatDivider(),
                        new TalentStatMeta("Electro Sigil Duration", "18 seconds"),
                        new TalentStatMeta("Cooldown (Press)", "6 seconds"),
                        new TalentStatMeta("Cooldown (Hold)", "10 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Lightning Fang", Icon = Resource.Drawable.character_razor_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Summons the Wolf Within, which deals Electro DMG to all nearby opponents. This clears all of Razor's Electro Sigils, which will be converted into Elemental Energy for him." },
                        new TitleBulletList()
                        {
                            Title = "The Wolf Within will fight alongside Razor for the skill's duration", Texts = new string[]
                            {
                                "Deals Electro DMG alongside Razor's attacks.",
                                "Increases Razor's Normal ATK SPD, Electro RES, and Physical RES.",
                                "Grants Razor immunity to Electro-Charged DMG.",
                                "Disables Razor's Charged Attacks.",
                                "Increases Razor's resistance to interruption."
                            }
                        },
                        new SimpleText(){ Text = "These effects end when Razor leaves the battlefield. When Razor leaves the field, a maximum of 10 Energy will be returned to him based off the duration remaining on this skill." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/f/fa/Talent_Lightning_Fang.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Burst DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 160.0f),
                        new TalentAttributeAddition("Soul Companion DMG", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "Normal Attack DMG", 24.0f),
                        new TalentAttribute("Normal ATK SPD Increase", TalentMultiplier.Razor_Burst, TypeOfValue.Percentage, 26.0f),
                        new TalentStatMeta("Electro RES Bonus", "80%"),
                        new TalentStatMeta("Physical RES Bonus", "80%"),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Awakening", Icon = Resource.Drawable.character_razor_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Decreases Claw and Thunder's CD by 18%. Using Lightning Fang resets the CD of Claw and Thunder." }
                    }
                },
                new Talent()
                {
                    Name = "Hunger", Icon = Resource.Drawable.character_razor_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Razor's Energy is below 50%, increases Energy Recharge by 30%." }
                    }
                },
                new Talent()
                {
                    Name = "Wolvensprint", Icon = Resource.Drawable.character_razor_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Decreases sprinting Stamina consumption for your own party members by 20%. Not stackable with Passive Talents that provide the exact same effects." }
                    }
                }
            });
            #endregion
            #region [Rosaria]
            data.Add(App.GetResources().GetString(Resource.String.character_rosaria), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Spear of the Church", Icon = Resource.Drawable.character_rosaria_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 consecutive spear strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to lunge forward, dealing damage to opponents along the way." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/f/fd/Talent_Spear_of_the_Church.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 52.46f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 51.6f),
                        new TalentAttributeMultiplication("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 31.82f, 31.82f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 69.66f),
                        new TalentAttributeAddition("5-Hit DMG", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 41.62f, 43.0f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 136.88f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "25"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Ravaging Confession", Icon = Resource.Drawable.character_rosaria_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Rosaria swiftly shifts her position to appear behind her opponent, then stabs and slashes them with her polearm, dealing Cryo DMG." },
                        new SimpleText(){ Text = "This ability cannot be used to travel behind opponents of a larger build." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/9c/Talent_Ravaging_Confession.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeAddition("Skill DMG", TalentMultiplier.Elemental_1, TalentMultiplier.Elemental_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 58.4f, 136.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "6 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Rites of Termination", Icon = Resource.Drawable.character_rosaria_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Rosaria swings her weapon to slash surrounding opponents, then she summons a frigid Ice Lance that strikes the ground. Both actions deal Cryo DMG." },
                        new SimpleText(){ Text = "While active, the Ice Lance periodically releases a blast of cold air, dealing Cryo DMG to surrounding opponents." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/2/2f/Talent_Rites_of_Termination.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeAddition("Skill DMG", TalentMultiplier.Elemental_1, TalentMultiplier.Elemental_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 104.0f, 152.0f),
                        new TalentAttribute("Ice Lance DoT", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 132.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "8 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Regina Probationum", Icon = Resource.Drawable.character_rosaria_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Rosaria strikes an opponent from behind using Ravaging Confession, Rosaria's CRIT Rate increases by 12% for 5s." }
                    }
                },
                new Talent()
                {
                    Name = "Shadow Samaritan", Icon = Resource.Drawable.character_rosaria_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Casting Rites of Termination increases CRIT Rate of all nearby party members (except Rosaria herself) by 15% of Rosaria's CRIT Rate for 10s. CRIT Rate Bonus gained this way cannot exceed 15%." }
                    }
                },
                new Talent()
                {
                    Name = "Night Walk", Icon = Resource.Drawable.character_rosaria_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "At night (18:00 - 6:00), increases the Movement SPD of your own party members by 10%." },
                        new SimpleText(){ Text = "Does not take effect in Domains, Trounce Domains and the Spiral Abyss. Not stackable with Passive Talents that provide the exact same effects." }
                    }
                }
            });
            #endregion
            #region [Kujou Sara]
            data.Add(App.GetResources().GetString(Resource.String.character_sara), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Tengu Bowmanship", Icon = Resource.Drawable.character_sara_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 consecutive shots with a bow." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Performs a more precise Aimed Shot with increased DMG. While aiming, crackling lightning will accumulate on the arrowhead. An arrow fully charged with the storm's might will deal Electro DMG. When in the Crowfeather Cover state, a fully-charged arrow will leave a Crowfeather behind after it hits." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Fires off a shower of arrows in mid-air before falling and striking the ground, dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/4/44/Talent_Tengu_Bowmanship.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 36.89f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 38.7f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 48.5f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 50.4f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 58.05f),
                        new TalentStatDivider(),
                        new TalentAttribute("Aimed Shot", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.86f),
                        new TalentAttribute("Fully-Charged Aimed Shot", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 124.0f),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Tengu Stormcall", Icon = Resource.Drawable.character_sara_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Retreats rapidly with the speed of a tengu, summoning the protection of the Crowfeather." },
                        new SimpleText(){ Text = "Gains Crowfeather Cover for 18s, and when Kujou Sara fires a fully-charged Aimed Shot, Crowfeather Cover will be consumed, and will leave a Crowfeather at the target location." },
                        new SimpleText(){ Text = "Crowfeathers will trigger Tengu Juurai: Ambush after a short time, dealing Electro DMG and granting the active character within its AoE an ATK Bonus based on Kujou Sara's Base ATK." },
                        new SimpleText(){ Text = "The ATK Bonuses from different Tengu Juurai will not stack, and their effects and duration will be determined by the last Tengu Juurai to take effect." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/3/3e/Talent_Tengu_Stormcall.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Tengu Juurai: Ambush DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 125.76f),
                        new TalentAttributeAddition("ATK Bonus", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "Base ATK", 42.96f),
                        new TalentStatDivider(),
                        new TalentStatMeta("ATK Bonus Duration", "6 seconds"),
                        new TalentStatMeta("Cooldown", "10 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Subjugation: Koukou Sendou", Icon = Resource.Drawable.character_sara_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Casts down Tengu Juurai: Titanbreaker, dealing AoE Electro DMG. Afterwards, Tengu Juurai: Titanbreaker spreads out into 4 consecutive bouts of Tengu Juurai: Stormcluster, dealing AoE Electro DMG." },
                        new SimpleText(){ Text = "Tengu Juurai: Titanbreaker and Tengu Juurai: Stormcluster can provide the active character within their AoE with the same ATK Bonus as given by the Elemental Skill, Tengu Stormcall." },
                        new SimpleText(){ Text = "The ATK Bonus provided by various kinds of Tengu Juurai will not stack, and their effects and duration will be determined by the last Tengu Juurai to take effect." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/b/b2/Talent_Subjugation_Koukou_Sendou.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Tengu Juurai: Titanbreaker DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 409.6f),
                        new TalentAttribute("Tengu Juurai: Stormcluster DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 34.1f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Immovable Will", Icon = Resource.Drawable.character_sara_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "While in the Crowfeather Cover state provided by Tengu Stormcall, Aimed Shot charge times are decreased by 60%." }
                    }
                },
                new Talent()
                {
                    Name = "Decorum", Icon = Resource.Drawable.character_sara_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Tengu Juurai: Ambush hits opponents, Kujou Sara will restore 1.2 Energy to all party members for every 100% Energy Recharge she has. This effect can be triggered once every 3s." }
                    }
                },
                new Talent()
                {
                    Name = "Land Survey", Icon = Resource.Drawable.character_sara_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When dispatched on an expedition in Inazuma, time consumed is reduced by 25%." }
                    }
                }
            });
            #endregion
            #region [Sayu]
            data.Add(App.GetResources().GetString(Resource.String.character_sayu), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Shuumatsuban Ninja Blade", Icon = Resource.Drawable.character_sayu_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 consecutive strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Drains Stamina over time to perform continuous spinning attacks against all nearby opponents. At the end of the sequence, performs a more powerful slash." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/3/3a/Talent_Shuumatsuban_Ninja_Blade.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 72.24f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 71.38f),
                        new TalentAttributeMultiplication("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.43f, 43.43f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 98.13f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK Spinning DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 62.55f),
                        new TalentAttribute("Charged ATK Final DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.09f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "40/s"),
                        new TalentStatMeta("Max Duration", "5 seconds"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 74.59f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 149.14f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 186.29f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Yoohoo Art: Fuuin Dash", Icon = Resource.Drawable.character_sayu_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Concentrating Anemo energy into a Fuufuu Windwheel, Sayu begins rolling forward and deals Anemo DMG to opponents along the way." },
                        new TitleBulletText(){ Title = "Press", Text = "Rolls forward briefly, then uses a Fuufuu Whirlwind Kick to deal AoE Anemo DMG." },
                        new TitleBulletText(){ Title = "Hold", Text = "Rolls continuously, during which Sayu's resistance to interruption is increased. She can control her rolling direction and use the skill again to end the roll early with a Fuufuu Whirlwind Kick. Sayu can roll for up to 10s, and the CD depends on how long she rolled." },
                        new TitleBulletText(){ Title = "Elemental Absorption", Text = "If Sayu comes into contact with Hydro / Pyro / Cryo / Electro while rolling, the skill will deal additional elemental DMG of that type. Elemental Absorption may only occur once per use." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/c/c7/Talent_Yoohoo_Art_Fuuin_Dash.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Fuufuu Windwheel DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 36.0f),
                        new TalentAttribute("Fuufuu Whirlwind Kick Press DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 158.4f),
                        new TalentAttribute("Fuufuu Whirlwind Kick Hold DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 217.6f),
                        new TalentAttribute("Fuufuu Windwheel Elemental DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 16.8f),
                        new TalentAttribute("Fuufuu Whirlwind Kick Elemental DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 76.16f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Max Roll Duration", "10 seconds"),
                        new TalentStatMeta("Cooldown (Press)", "6 seconds"),
                        new TalentStatMeta("Cooldown (Hold)", "6 - 11 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Yoohoo Art: Mujina Flurry", Icon = Resource.Drawable.character_sayu_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Sayu summons a Muji-Muji Daruma that deals AoE Anemo DMG and heals all party members. The amount of HP restored scales off Sayu's ATK." },
                        new TitleBulletList()
                        {
                            Title = "Muji-Muji Daruma", Texts = new string[]
                            {
                                "At intervals, the Daruma will take one of the following actions based on the situation around it.",
                                "If the HP of all characters nearby is above 70%, it will attack a nearby opponent, dealing Anemo DMG.",
                                "If the active character's HP is at or below 70%, it will heal the character with the lowest remaining HP percentage.",
                                "If there are no opponents nearby, it will heal characters nearby even if they all have HP above 70%."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/b/b5/Talent_Yoohoo_Art_Mujina_Flurry.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Activation DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 116.8f),
                        new TalentAttributeAddition("Activation Healing (ATK)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 92.16f, 577.0f),
                        new TalentAttribute("Muji-Muji Daruma DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 52.0f),
                        new TalentAttributeAddition("Muji-Muji Daruma Healing (ATK)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 79.87f, 500.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "12 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Someone More Capable", Icon = Resource.Drawable.character_sayu_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Sayu triggers a Swirl reaction while active, she heals all your characters and nearby allies for 300 HP. She will also heal an additional 1.2 HP for every point of Elemental Mastery she has. This effect can be triggered once every 2s." }
                    }
                },
                new Talent()
                {
                    Name = "No Work Today!", Icon = Resource.Drawable.character_sayu_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "The Muji-Muji Daruma created by Yoohoo Art: Mujina Flurry gains the following effects:" },
                        new BulletText(){ Text = "When healing a character, it will also heal characters near the healed character for 20% the amount of HP." },
                        new BulletText(){ Text = "Increases the AoE of its attack against opponents." }
                    }
                },
                new Talent()
                {
                    Name = "Skiving: New and Improved", Icon = Resource.Drawable.character_sayu_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When a party member uses attacks to obtain wood from a tree, they have a 25% chance to get an additional log of wood." }
                    }
                }
            });
            #endregion
            #region [Shenhe]
            data.Add(App.GetResources().GetString(Resource.String.character_shenhe), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Dawnstar Piercer", Icon = Resource.Drawable.character_shenhe_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 consecutive spear strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to lunge forward, dealing damage to opponents along the way." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/95/Talent_Dawnstar_Piercer.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.26f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 40.25f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 53.32f),
                        new TalentAttributeMultiplication("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 26.32f, 26.32f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 65.62f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 110.67f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "25"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Spring Spirit Summoning", Icon = Resource.Drawable.character_shenhe_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Shenhe recalls the immense power of the Spring Spirit to deal Cryo DMG to nearby opponents and grant all nearby party members the Icy Quill effect." },
                        new TitleBulletText(){ Title = "Press", Text = "Advances a short distance, dealing Cryo DMG." },
                        new TitleBulletText(){ Title = "Hold", Text = "Commands the Talisman Spirit to deal AoE Cryo DMG." },
                        new TitleBulletList()
                        {
                            Title = "Icy Quill", Texts = new string[]
                            {
                                "When Normal, Charged and Plunging Attacks, Elemental Skills and Elemental Bursts deal Cryo DMG to opponents, the DMG dealt is increased based on Shenhe's current ATK.",
                                "Icy Quill's effects will be cleared after its duration ends or after being triggered a certain number of times. When held rather than pressed, the effect can be triggered more times.",
                                "When one Cryo DMG instance strikes multiple opponents, the effect is triggered multiple times based on the number of opponents hit. The count is separate for each party member with the effect."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/3/3a/Talent_Spring_Spirit_Summoning.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Press Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 139.2f),
                        new TalentAttribute("Hold Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 188.8f),
                        new TalentAttributeAddition("DMG Bonus", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "ATK", 45.66f),
                        new TalentStatMeta("Trigger Quota (Press)", "5"),
                        new TalentStatMeta("Trigger Quota (Hold)", "7"),
                        new TalentStatDivider(),
                        new TalentStatMeta("Icy Quill Duration", "10 seconds"),
                        new TalentStatMeta("Cooldown (Press)", "10 seconds"),
                        new TalentStatMeta("Cooldown (Hold)", "15 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Divine Maiden's Deliverance", Icon = Resource.Drawable.character_shenhe_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Unleashes the power of the Talisman Spirit, allowing it to roam freely in this mortal world, dealing AoE Cryo DMG." },
                        new SimpleText(){ Text = "The Talisman Spirit then creates a field that decreases the Cryo RES and Physical RES of opponents within it. It also deals periodic Cryo DMG to opponents within the field." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/8/8b/Talent_Divine_Maiden%27s_Deliverance.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Initial DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 100.8f),
                        new TalentAttribute("RES Decrease", TalentMultiplier.Plus_One_Strategy, TypeOfValue.Percentage, 6.0f),
                        new TalentAttribute("DoT", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 33.12f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "12 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Deific Embrace", Icon = Resource.Drawable.character_shenhe_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "An active character within the field created by Divine Maiden's Deliverance gains 15% Cryo DMG Bonus." }
                    }
                },
                new Talent()
                {
                    Name = "Spirit Communion Seal", Icon = Resource.Drawable.character_shenhe_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "After Shenhe uses Spring Spirit Summoning, she will grant all nearby party members the following effects:" },
                        new TitleBulletText(){ Title = "Press", Text = "Elemental Skill and Elemental Burst DMG increased by 15% for 10s." },
                        new TitleBulletText(){ Title = "Hold", Text = "Normal, Charged and Plunging Attack DMG increased by 15% for 15s." }
                    }
                },
                new Talent()
                {
                    Name = "Precise Comings and Goings", Icon = Resource.Drawable.character_shenhe_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Gains 25% more rewards when dispatched on a Liyue Expedition for 20 hours." }
                    }
                }
            });
            #endregion
            #region [Sucrose]
            data.Add(App.GetResources().GetString(Resource.String.character_sucrose), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Wind Spirit Creation", Icon = Resource.Drawable.character_sucrose_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 attacks using Wind Spirits, dealing Anemo DMG." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to deal AoE Anemo DMG after a short casting time." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Calling upon the power of her Wind Spirits, Sucrose plunges towards the ground from mid-air, damaging all opponents in her path. Deals AoE Anemo DMG upon impact with the ground." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/2/2a/Talent_Wind_Spirit_Creation.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 33.46f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 30.62f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 38.45f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 47.92f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 120.16f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "50"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Astable Anemohypostasis Creation - 6308", Icon = Resource.Drawable.character_sucrose_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Creates a small Wind Spirit that pulls opponents and objects towards its location, launches opponents within its AoE, and deals Anemo DMG." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/1/16/Talent_Astable_Anemohypostasis_Creation_-_6308.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 211.2f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "15 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Forbidden Creation - Isomer 75 / Type II", Icon = Resource.Drawable.character_sucrose_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Sucrose hurls an unstable concoction that creates a Large Wind Spirit." },
                        new SimpleText(){ Text = "While it persists, the Large Wind Spirit will continuously pull, launch and deal Anemo DMG to nearby opponents and objects." },
                        new TitleBulletText(){ Title = "Elemental Absorption", Text = "If the Wind Spirit comes into contact with Hydro / Pyro / Cryo / Electro, it will deal additional elemental DMG of that type. Elemental Absorption may only occur once per use." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/2/28/Talent_Forbidden_Creation_-_Isomer_75_Type_II.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("DoT", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 148.0f),
                        new TalentAttribute("Additional Elemental DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 44.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "6 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Catalyst Conversion", Icon = Resource.Drawable.character_sucrose_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Sucrose triggers a Swirl effect, all characters in the party with the matching element (excluding Sucrose) have their Elemental Mastery increased by 50 for 8s." }
                    }
                },
                new Talent()
                {
                    Name = "Mollis Favonius", Icon = Resource.Drawable.character_sucrose_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Astable Anemohypostasis Creation - 6308 or Forbidden Creation - Isomer 75 / Type II hits an opponent, increases all party members' (excluding Sucrose) Elemental Mastery by an amount equal to 20% of Sucrose's Elemental Mastery for 8s." }
                    }
                },
                new Talent()
                {
                    Name = "Astable Invention", Icon = Resource.Drawable.character_sucrose_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Sucrose crafts Character and Weapon Enhancement Materials, she has a 10% chance to obtain double the product." }
                    }
                }
            });
            #endregion
            #region [Tartaglia]
            data.Add(App.GetResources().GetString(Resource.String.character_tartgalia), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Cutting Torrent", Icon = Resource.Drawable.character_tartgalia_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 6 consecutive shots with a bow." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Performs a more precise Aimed Shot with increased DMG. While aiming, the power of Hydro will accumulate on the arrowhead. An arrow fully charged with the torrent will deal Hydro DMG and apply the Riptide status." },
                        new TitleBulletText(){ Title = "Riptide", Text = "Opponents affected by Riptide will suffer from AoE Hydro DMG effects when attacked by Tartaglia in various ways. DMG dealt in this way is considered Normal Attack DMG." },
                        new TitleBulletList()
                        {
                            Title = "Riptide Flash", Texts = new string[]
                            {
                                "A fully-charged Aimed Shot that hits an opponent affected by Riptide deals consecutive bouts of AoE DMG.",
                                "Can occur once every 0.7s."
                            }
                        },
                        new TitleBulletList()
                        {
                            Title = "Riptide Burst", Texts = new string[]
                            {
                                "Defeating an opponent affected by Riptide creates a Hydro burst that inflicts the Riptide status on nearby opponents hit."
                            }
                        },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Fires off a shower of arrows in mid-air before falling and striking the ground, dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/0/07/Talent_Cutting_Torrent.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 41.28f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 46.27f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 55.38f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.97f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 60.89f),
                        new TalentAttribute("6-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 72.76f),
                        new TalentStatDivider(),
                        new TalentAttribute("Aimed Shot", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.86f),
                        new TalentAttribute("Fully-Charged Aimed Shot", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 124.0f),
                        new TalentAttributeMultiplication("Riptide Flash DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 12.4f, 12.4f, 12.4f),
                        new TalentAttribute("Riptide Burst DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 62.0f),
                        new TalentStatMeta("Riptide Duration", "18 seconds"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Foul Legacy: Raging Tide", Icon = Resource.Drawable.character_tartgalia_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Unleashes a set of weaponry made of pure water, dealing Hydro DMG to surrounding opponents and entering Melee Stance." },
                        new TitleBulletList()
                        {
                            Title = "In this Stance, Tartaglia's Normal and Charged Attacks are converted to Hydro DMG that cannot be overridden by any other elemental infusion and change as follows", Texts = new string[]
                            {
                                "Normal Attack: Performs up to 6 consecutive Hydro strikes.",
                                "Charged Attack: Consumes a certain amount of Stamina to unleash a cross slash, dealing Hydro DMG."
                            }
                        },
                        new TitleBulletText(){ Title = "Riptide Slash", Text = "Hitting an opponent affected by Riptide with a melee attack unleashes a Riptide Slash that deals AoE Hydro DMG. DMG dealt in this way is considered Elemental Skill DMG, and can only occur once every 1.5s." },
                        new SimpleText(){ Text = "After 30s, or when the ability is unleashed again, this skill will end. Tartaglia will return to Ranged Stance and this ability will enter CD. The longer Tartaglia stays in Melee Stance, the longer the CD. If the return happens automatically after 30s, the CD is even longer." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/1/19/Talent_Foul_Legacy_Raging_Tide.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Stance Change DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 72.0f),
                        new TalentStatDivider(),
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 38.87f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 41.62f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 56.33f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 59.94f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 55.3f),
                        new TalentAttributeAddition("6-Hit DMG", TalentMultiplier.Elemental_1, TalentMultiplier.Elemental_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 35.43f, 37.67f),
                        new TalentAttributeAddition("Charged ATK DMG", TalentMultiplier.Elemental_1, TalentMultiplier.Elemental_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 60.2f, 71.98f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentAttribute("Riptide Slash", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 60.2f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Max Duration", "30 seconds"),
                        new TalentStatMeta("Preemptive CD", "6 - 36 seconds"),
                        new TalentStatMeta("Max CD", "45 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Havoc: Obliteration", Icon = Resource.Drawable.character_tartgalia_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Performs different attacks based on what stance Tartaglia is in when casting." },
                        new TitleBulletText(){ Title = "Ranged Stance: Flash of Havoc", Text = "Swiftly fires a Hydro-imbued magic arrow, dealing AoE Hydro DMG and applying the Riptide status. Returns a portion of its Energy Cost after use." },
                        new TitleBulletText(){ Title = "Melee Stance: Light of Obliteration", Text = "Performs a slash with a large AoE, dealing massive Hydro DMG to all surrounding opponents, which triggers Riptide Blast." },
                        new TitleBulletText(){ Title = "Riptide Blast", Text = "When the obliterating waters hit an opponent affected by Riptide, it clears their Riptide status and triggers a Hydro Explosion that deals AoE Hydro DMG. DMG dealt in this way is considered Elemental Burst DMG." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/b/bf/Talent_Havoc_Obliteration.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG (Melee)", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 464.0f),
                        new TalentAttribute("Skill DMG (Ranged)", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 378.4f),
                        new TalentAttribute("Riptide Blast DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 120.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Energy Return (Ranged)", "20 Energy"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Never Ending", Icon = Resource.Drawable.character_tartgalia_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Extends Riptide duration by 8s." }
                    }
                },
                new Talent()
                {
                    Name = "Sword of Torrents", Icon = Resource.Drawable.character_tartgalia_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Tartaglia is in Foul Legacy: Raging Tide's Melee Stance, on dealing a CRIT hit, Normal and Charged Attacks apply the Riptide status effect to opponents." }
                    }
                },
                new Talent()
                {
                    Name = "Master of Weaponry", Icon = Resource.Drawable.character_tartgalia_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Increases your own party members' Normal Attack Level by 1." }
                    }
                }
            });
            #endregion
            #region [Thoma]
            data.Add(App.GetResources().GetString(Resource.String.character_thoma), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Swiftshatter Spear", Icon = Resource.Drawable.character_thoma_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 consecutive spear strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to lunge forward, dealing damage to opponents along the way." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/6/66/Talent_Swiftshatter_Spear.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 44.39f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.63f),
                        new TalentAttributeMultiplication("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 26.79f, 26.79f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 67.36f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 112.75f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "25"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Blazing Blessing", Icon = Resource.Drawable.character_thoma_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Thoma vaults forward with his polearm and delivers a flame-filled flying kick that deals AoE Pyro DMG, while also summoning a defensive Blazing Barrier. At the moment of casting, Thoma's Elemental Skill applies Pyro to himself." },
                        new SimpleText(){ Text = "The DMG Absorption of the Blazing Barrier scales off Thoma's Max HP." },
                        new TitleBulletList()
                        {
                            Title = "Blazing Barrier", Texts = new string[]
                            {
                                "Absorbs Pyro DMG 250% more effectively.",
                                "When a new Blazing Barrier is obtained, the remaining DMG Absorption of an existing Blazing Barrier will stack and its duration will be refreshed.",
                                "The maximum DMG Absorption of the Blazing Barrier will not exceed a certain percentage of Thoma's Max HP."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/c/c9/Talent_Blazing_Blessing.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 146.4f),
                        new TalentAttributeAddition("Shield DMG Absorption (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 7.2f, 693.0f),
                        new TalentAttributeAddition("Max Shield DMG Absorption (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 19.6f, 1887.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Shield Duration", "8 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Crimson Ooyoroi", Icon = Resource.Drawable.character_thoma_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Thoma spins his polearm, slicing at his foes with roaring flames that deal AoE Pyro DMG and weave themselves into a Scorching Ooyoroi." },
                        new TitleBulletList()
                        {
                            Title = "Scorching Ooyoroi", Texts = new string[]
                            {
                                "While Scorching Ooyoroi is in effect, the active character's Normal Attacks will trigger Fiery Collapse, dealing AoE Pyro DMG and summoning a Blazing Barrier. Fiery Collapse can be triggered once every 1s.",
                                "Except for the amount of DMG they can absorb, the Blazing Barriers created in this way are identical to those created by Blazing Blessing.",
                                "If Thoma falls, the effects of Scorching Ooyoroi will be cleared."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/1/1a/Talent_Crimson_Ooyoroi.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 88.0f),
                        new TalentAttribute("Fiery Collapse DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 58.0f),
                        new TalentAttributeAddition("Shield DMG Absorption (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 1.14f, 110.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Scorching Ooyoroi Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Imbricated Armor", Icon = Resource.Drawable.character_thoma_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When your current active character obtains or refreshes a Blazing Barrier, this character's Shield Strength will increase by 5% for 6s. This effect can be triggered once every 0.3 seconds. Max 5 stacks." }
                    }
                },
                new Talent()
                {
                    Name = "Flaming Assault", Icon = Resource.Drawable.character_thoma_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "DMG dealt by Crimson Ooyoroi's Fiery Collapse is increased by 2.2% of Thoma's Max HP." }
                    }
                },
                new Talent()
                {
                    Name = "A Subordinate's Skills", Icon = Resource.Drawable.character_thoma_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Thoma crafts Weapon Ascension Materials, he has a 10% chance to receive double the product." }
                    }
                }
            });
            #endregion
            #region [Venti]
            data.Add(App.GetResources().GetString(Resource.String.character_venti), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Divine Marksmanship", Icon = Resource.Drawable.character_venti_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 6 consecutive shots with a bow." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Performs a more precise Aimed Shot with increased DMG. While aiming, favorable winds will accumulate on the arrowhead. A fully charged wind arrow will deal Anemo DMG." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Fires off a shower of arrows in mid-air before falling and striking the ground, dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/2/26/Talent_Divine_Marksmanship.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeMultiplication("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 20.38f, 20.38f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 44.38f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 52.37f),
                        new TalentAttributeMultiplication("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 26.06f, 26.06f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 50.65f),
                        new TalentAttribute("6-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 70.95f),
                        new TalentStatDivider(),
                        new TalentAttribute("Aimed Shot", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.86f),
                        new TalentAttribute("Fully-Charged Aimed Shot", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 124.0f),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Skyward Sonnet", Icon = Resource.Drawable.character_venti_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "O wind upon which all hymns and songs fly, bear these earth-walkers up into the sky!" },
                        new TitleBulletText(){ Title = "Press", Text = "Summons a Wind Domain at the opponent's location, dealing AoE Anemo DMG and launching opponents into the air." },
                        new TitleBulletText(){ Title = "Hold", Text = "Summons an even larger Wind Domain with Venti as the epicenter, dealing AoE Anemo DMG and launching affected opponents into the air. After unleashing the Hold version of this ability, Venti rides the wind into the air." },
                        new SimpleText(){ Text = "Opponents hit by Skyward Sonnet will fall to the ground slowly." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/5/50/Talent_Skyward_Sonnet.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Press DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 276.0f),
                        new TalentAttribute("Hold DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 380.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown (Press)", "6 seconds"),
                        new TalentStatMeta("Cooldown (Hold)", "15 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Wind's Grand Ode", Icon = Resource.Drawable.character_venti_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Fires off an arrow made of countless coalesced winds, creating a huge Stormeye that sucks in objects and opponents along its path, dealing continuous Anemo DMG." },
                        new TitleBulletText(){ Title = "Elemental Absorption", Text = "If the Stormeye comes into contact with Hydro / Pyro / Cryo / Electro, it will deal additional elemental DMG of that type. Elemental Absorption may only occur once per use." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/1/10/Talent_Wind%27s_Grand_Ode.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("DoT", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 37.6f),
                        new TalentAttribute("Additional Elemental DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 18.8f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "8 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Embrace of Winds", Icon = Resource.Drawable.character_venti_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Holding Skyward Sonnet creates an upcurrent that lasts for 20s." }
                    }
                },
                new Talent()
                {
                    Name = "Stormeye", Icon = Resource.Drawable.character_venti_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Regenerates 15 Energy for Venti after the effects of Wind's Grand Ode end. If an Elemental Absorption occurred, this also restores 15 Energy to all characters of that corresponding element in the party." }
                    }
                },
                new Talent()
                {
                    Name = "Windrider", Icon = Resource.Drawable.character_venti_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Decreases all party members' gliding Stamina consumption by 20%. Not stackable with Passive Talents that provide the exact same effects." }
                    }
                }
            });
            #endregion
            #region [Xiangling]
            data.Add(App.GetResources().GetString(Resource.String.character_xiangling), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Dough-Fu", Icon = Resource.Drawable.character_xiangling_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 consecutive spear strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to lunge forward, dealing damage to opponents along the way." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/e/e2/Talent_Dough-Fu.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 42.05f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 42.14f),
                        new TalentAttributeMultiplication("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 26.06f, 26.06f),
                        new TalentAttributeMultiplication("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 14.1f, 14.1f, 14.1f, 14.1f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 71.04f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 121.69f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "25"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Guoba Attack", Icon = Resource.Drawable.character_xiangling_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Summons Guoba the Panda. Guoba continuously breathes fire at opponents, dealing AoE Pyro DMG." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/8/83/Talent_Guoba_Attack.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Flame DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 111.28f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "12 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Pyronado", Icon = Resource.Drawable.character_xiangling_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Displaying her mastery over both fire and polearm, Xiangling sends a Pyronado whirling around her." },
                        new SimpleText(){ Text = "The Pyronado will take out any opponents or objects in its path." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/1/1f/Talent_Pyronado.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit Swing DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 72.0f),
                        new TalentAttribute("2-Hit Swing DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 88.0f),
                        new TalentAttribute("3-Hit Swing DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 109.6f),
                        new TalentAttribute("Pyronado DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 112.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "10 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Crossfire", Icon = Resource.Drawable.character_xiangling_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Increases the flame range of Guoba by 20%." }
                    }
                },
                new Talent()
                {
                    Name = "Beware, It's Super Hot!", Icon = Resource.Drawable.character_xiangling_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Guoba Attack's effects end, Guoba leaves a chili pepper on the spot where it disappeared. Picking up a chili pepper increases ATK by 10% for 10s." }
                    }
                },
                new Talent()
                {
                    Name = "Chef de Cuisine", Icon = Resource.Drawable.character_xiangling_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Xiangling cooks an ATK-boosting dish perfectly, she has a 12% chance to receive double the product." }
                    }
                }
            });
            #endregion
            #region [Xiao]
            data.Add(App.GetResources().GetString(Resource.String.character_xiao), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Whirlwind Thrust", Icon = Resource.Drawable.character_xiao_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 6 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to perform an upward thrust." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact. Xiao does not take DMG from performing Plunging Attacks." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/f/f5/Talent_Whirlwind_Thrust.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeMultiplication("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 27.54f, 27.54f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.94f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 68.55f),
                        new TalentAttributeMultiplication("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 37.66f, 37.66f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 71.54f),
                        new TalentAttribute("6-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 95.83f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 121.09f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "25"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 81.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 163.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 204.39f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Lemniscatic Wind Cycling", Icon = Resource.Drawable.character_xiao_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Xiao lunges forward, dealing Anemo DMG to opponents in his path." },
                        new SimpleText(){ Text = "Can be used in mid-air." },
                        new SimpleText(){ Text = "Starts with 2 charges." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/f/f6/Talent_Lemniscatic_Wind_Cycling.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 252.8f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "10 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Bane of All Evil", Icon = Resource.Drawable.character_xiao_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Xiao dons the Yaksha Mask that set gods and demons trembling millennia ago." },
                        new TitleBulletList()
                        {
                            Title = "Yaksha's Mask", Texts = new string[]
                            {
                                "Greatly increases Xiao's jumping ability.",
                                "Increases attack AoE and attack DMG.",
                                "Converts attack DMG to Anemo DMG, which cannot be overridden by any other elemental infusion."
                            }
                        },
                        new SimpleText(){ Text = "In this state, Xiao will continuously lose HP. The effects of this skill end when Xiao leaves the field." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/e/ee/Talent_Bane_of_All_Evil.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Normal/Charged/Plunging DMG Bonus", TalentMultiplier.Xiao_Burst, TypeOfValue.Percentage, 58.45f),
                        new TalentAttributeAddition("Life Drain", TalentMultiplier.Xiao_LifeDrain, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "Current HP/s", 3.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "18 seconds"),
                        new TalentStatMeta("Energy Cost", "70 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Conqueror of Evil: Tamer of Demons", Icon = Resource.Drawable.character_xiao_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "While under the effects of Bane of All Evil, all DMG dealt by Xiao is increased by 5%. DMG is increased by an additional 5% for every 3s the ability persists. The maximum DMG Bonus is 25%." }
                    }
                },
                new Talent()
                {
                    Name = "Dissolution Eon: Heaven Fall", Icon = Resource.Drawable.character_xiao_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Using Lemniscatic Wind Cycling increases subsequent Lemniscatic Wind Cycling DMG by 15% for 7s. Max 3 stacks. Gaining a new stack refreshes the effect's duration." }
                    }
                },
                new Talent()
                {
                    Name = "Transcension: Gravity Defier", Icon = Resource.Drawable.character_xiao_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Decreases climbing Stamina consumption for your own party members by 20%. Not stackable with Passive Talents that provide the exact same effects." }
                    }
                }
            });
            #endregion
            #region [Xingqiu]
            data.Add(App.GetResources().GetString(Resource.String.character_xingqiu), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Guhua Style", Icon = Resource.Drawable.character_xingqiu_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 rapid strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to unleash 2 rapid sword strikes." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/5/59/Talent_Guhua_Style.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 46.61f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 47.64f),
                        new TalentAttributeMultiplication("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 28.55f, 28.55f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 55.99f),
                        new TalentAttributeMultiplication("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 35.86f, 35.86f),
                        new TalentStatDivider(),
                        new TalentAttributeAddition("Charged ATK DMG", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 47.3f, 56.16f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "20"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Guhua Sword: Fatal Rainscreen", Icon = Resource.Drawable.character_xingqiu_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Xingqiu performs twin strikes with his sword, dealing Hydro DMG. At the same time, this ability creates the maximum number of Rain Swords, which will orbit your active character." },
                        new TitleBulletList()
                        {
                            Title = "Rain Swords", Texts = new string[]
                            {
                                "When a character takes DMG, the Rain Sword will shatter, reducing the amount of DMG taken.",
                                "Increases the character's resistance to interruption.",
                                "20% of Xingqiu's Hydro DMG Bonus will be converted to additional DMG Reduction for the Rain Swords. The maximum amount of additional DMG Reduction that can be gained this way is 24%.",
                                "The initial maximum number of Rain Swords is 3."
                            }
                        },
                        new SimpleText(){ Text = "Using this ability applies the Wet status onto the character." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/e/e9/Talent_Guhua_Sword_Fatal_Rainscreen.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeAddition("Skill DMG", TalentMultiplier.Elemental_1, TalentMultiplier.Elemental_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 168.0f, 191.2f),
                        new TalentAttribute("DMG Reduction Ratio", TalentMultiplier.Plus_One_Strategy, TypeOfValue.Percentage, 20.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "21 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Guhua Sword: Raincutter", Icon = Resource.Drawable.character_xingqiu_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Initiate Rainbow Bladework and fight using an illusory sword rain, while creating the maximum number of Rain Swords." },
                        new TitleBulletList()
                        {
                            Title = "Rainbow Bladework", Texts = new string[]
                            {
                                "Your active character's Normal Attacks trigger consecutive sword rain attacks, dealing Hydro DMG.",
                                "Rain Swords will remain at the maximum number throughout the ability's duration.",
                                "These effects carry over to other characters."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/3/39/Talent_Guhua_Sword_Raincutter.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Sword Rain DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 54.27f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Hydropathic", Icon = Resource.Drawable.character_xingqiu_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When a Rain Sword is shattered or when its duration expires, it regenerates the current character's HP based on 6% of Xingqiu's Max HP." }
                    }
                },
                new Talent()
                {
                    Name = "Blades Amidst Raindrops", Icon = Resource.Drawable.character_xingqiu_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Xingqiu gains a 20% Hydro DMG Bonus." }
                    }
                },
                new Talent()
                {
                    Name = "Flash of Genius", Icon = Resource.Drawable.character_xingqiu_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Xingqiu crafts Character Talent Materials, he has a 25% chance to refund a portion of the crafting materials used." }
                    }
                }
            });
            #endregion
            #region [Xinyan]
            data.Add(App.GetResources().GetString(Resource.String.character_xinyan), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Dance on Fire", Icon = Resource.Drawable.character_xinyan_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 4 consecutive strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Drains Stamina over time to perform continuous spinning attacks against all nearby opponents. At the end of the sequence, performs a more powerful slash." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/4/40/Talent_Dance_on_Fire.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 76.54f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 73.96f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 95.46f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 115.84f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK Spinning DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 62.55f),
                        new TalentAttribute("Charged ATK Final DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.09f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "40/s"),
                        new TalentStatMeta("Max Duration", "5 seconds"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 74.59f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 149.14f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 186.29f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Sweeping Fervor", Icon = Resource.Drawable.character_xinyan_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Xinyan brandishes her instrument, dealing Pyro DMG on nearby opponents, forming a shield made out of her audience's passion." },
                        new SimpleText(){ Text = "The shield's DMG Absorption scales based on Xinyan's DEF and on the number of opponents hit." },
                        new BulletText(){ Text = "Hitting 0 - 1 opponents grants Shield Level 1: Ad Lib." },
                        new BulletText(){ Text = "Hitting 2 opponents grants Shield Level 2: Lead-In." },
                        new BulletText(){ Text = "Hitting 3 or more opponents grants Shield Level 3: Rave, which will also deal intermittent Pyro DMG to nearby opponents." },
                        new TitleBulletList()
                        {
                            Title = "The shield has the following special properties", Texts = new string[]
                            {
                                "When unleashed, it infuses Xinyan with Pyro.",
                                "It has 250% Pyro DMG Absorption efficiency."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/8/8f/Talent_Sweeping_Fervor.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Swing DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 169.6f),
                        new TalentAttributeAddition("Shield Level 1 DMG Absorption (DEF)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 104.04f, 500.0f),
                        new TalentAttributeAddition("Shield Level 2 DMG Absorption (DEF)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 122.4f, 589.0f),
                        new TalentAttributeAddition("Shield Level 3 DMG Absorption (DEF)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 140.76f, 677.0f),
                        new TalentAttribute("DoT", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 33.6f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Shield Duration", "12 seconds"),
                        new TalentStatMeta("Cooldown", "18 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Riff Revolution", Icon = Resource.Drawable.character_xinyan_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Strumming rapidly, Xinyan launches nearby opponents and deals Physical DMG to them, hyping up the crowd." },
                        new SimpleText(){ Text = "The sheer intensity of the atmosphere will cause explosions that deal Pyro DMG to nearby opponents." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/a/a5/Talent_Riff_Revolution.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 340.8f),
                        new TalentAttribute("Pyro DoT", TalentMultiplier.Xinyan_Burst, TypeOfValue.Percentage, 40.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "\"The Show Goes On, Even Without An Audience...\"", Icon = Resource.Drawable.character_xinyan_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Decreases the number of opponents Sweeping Fervor must hit to trigger each level of shielding." },
                        new BulletText(){ Text = "Shield Level 2: Lead-In requirement reduced to 1 opponent hit." },
                        new BulletText(){ Text = "Shield Level 3: Rave requirement reduced to 2 opponents hit or more." }
                    }
                },
                new Talent()
                {
                    Name = "\"...Now That's Rock 'N' Roll!\"", Icon = Resource.Drawable.character_xinyan_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Characters shielded by Sweeping Fervor deal 15% increased Physical DMG." }
                    }
                },
                new Talent()
                {
                    Name = "A Rad Recipe", Icon = Resource.Drawable.character_xinyan_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When a Perfect Cooking is achieved on a DEF-boosting dish, Xinyan has a 12% chance to obtain double the product." }
                    }
                }
            });
            #endregion
            #region [Yae Miko]
            data.Add(App.GetResources().GetString(Resource.String.character_yae), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Spiritfox Sin-Eater", Icon = Resource.Drawable.character_yae_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Summons forth kitsune spirits, initiating a maximum of 3 attacks that deal Electro DMG." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to deal Electro DMG after a short casting time." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges towards the ground from mid-air, damaging all opponents in her path with thunderous might. Deals AoE Electro DMG upon impact with the ground." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/9/92/Talent_Spiritfox_Sin-Eater.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 39.66f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 38.52f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 56.89f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 142.88f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "50"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Yakan Evocation: Sesshou Sakura", Icon = Resource.Drawable.character_yae_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "To Yae, such dull tasks as can be accomplished by driving spirits out need not be done personally." },
                        new SimpleText(){ Text = "Moves swiftly, leaving a Sesshou Sakura behind." },
                        new TitleBulletList()
                        {
                            Title = "Sesshou Sakura", Texts = new string[]
                            {
                                "Strikes nearby opponents with lightning periodically, dealing Electro DMG.",
                                "When there are other Sesshou Sakura nearby, their level will increase, boosting the DMG dealt by these thunderbolts."
                            }
                        },
                        new SimpleText(){ Text = "Starts with 3 charges. A maximum of 3 Sesshou Sakura can exist simultaneously. The initial level of each Sesshou Sakura is 1, and the initial highest level each sakura can reach is 3. If a new Sesshou Sakura is created too close to an existing one, the existing one will be destroyed." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/c/cc/Talent_Yakan_Evocation_Sesshou_Sakura.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Sesshou Sakura DMG: Level 1", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 60.67f),
                        new TalentAttribute("Sesshou Sakura DMG: Level 2", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 75.84f),
                        new TalentAttribute("Sesshou Sakura DMG: Level 3", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 94.8f),
                        new TalentAttribute("Sesshou Sakura DMG: Level 4", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 118.5f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "14 seconds"),
                        new TalentStatMeta("Cooldown", "4 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Great Secret Art: Tenko Kenshin", Icon = Resource.Drawable.character_yae_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Legends of \"kitsunetsuki,\" or the manifestations of a kitsune's might, are common in Inazuma's folktales. One that particularly captures the imagination is that of the Sky Kitsune, said to cause lightning to fall down upon the foes of the Grand Narukami Shrine." },
                        new SimpleText(){ Text = "Summoning electric might, Yae Miko deals AoE Electro DMG, destroying all her Sesshou Sakura and releasing their Kitsune spirits as Tenko Thunderbolts, one per Sesshou Sakura destroyed, each dealing AoE Electro DMG." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/8/8c/Talent_Great_Secret_Art_Tenko_Kenshin.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 260.0f),
                        new TalentAttribute("Tenko Thunderbolt DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 333.82f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "22 seconds"),
                        new TalentStatMeta("Energy Cost", "90 Energy")
                    }
                },
                new Talent()
                {
                    Name = "The Shrine's Sacred Shade", Icon = Resource.Drawable.character_yae_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When casting Great Secret Art: Tenko Kenshin, each Sesshou Sakura destroyed resets the cooldown for 1 charge of Yakan Evocation: Sesshou Sakura." }
                    }
                },
                new Talent()
                {
                    Name = "Enlightened Blessing", Icon = Resource.Drawable.character_yae_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Every point of Elemental Mastery Yae Miko possesses will increase Sesshou Sakura DMG by 0.15%." }
                    }
                },
                new Talent()
                {
                    Name = "Meditations of a Yako", Icon = Resource.Drawable.character_yae_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Has a 25% chance to get 1 regional Character Talent Material (base material excluding Local Specialties) when crafting. The rarity is that of the base material." }
                    }
                }
            });
            #endregion
            #region [Yanfei]
            data.Add(App.GetResources().GetString(Resource.String.character_yanfei), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Seal of Approval", Icon = Resource.Drawable.character_yanfei_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Shoots fireballs that deal up to 3 counts of Pyro DMG. When Yanfei's Normal Attacks hit enemies, they will grant her a single Scarlet Seal. Yanfei may possess a maximum of 3 Scarlet Seals, and each time this effect is triggered, the duration of currently possessed Scarlet Seals will refresh. Each Scarlet Seal will decrease Yanfei's Stamina consumption and will disappear when she leaves the field." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes Stamina and all Scarlet Seals before dealing AoE Pyro DMG to opponents after a short casting time. This Charged Attack's AoE and DMG will increase according to the amount of Scarlet Seals consumed." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Gathering the might of Pyro, Yanfei plunges towards the ground from mid-air, damaging all opponents in her path. Deals AoE Pyro DMG upon impact with the ground." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/f/f8/Talent_Seal_of_Approval.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 58.34f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 52.13f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 76.01f),
                        new TalentStatDivider(),
                        new TalentAttributeAddition("Charged ATK DMG (0/1/2/3/4 Seals)", TalentMultiplier.Elemental_1, TalentMultiplier.Elemental_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "/", 98.18f, 115.53f, 132.88f, 150.23f, 167.58f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "50"),
                        new TalentStatMeta("Scarlet Seal Stamina Consumption Decrease", "15% Each"),
                        new TalentStatMeta("Scarlet Seal Duration", "10 seconds"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Signed Edict", Icon = Resource.Drawable.character_yanfei_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Summons blistering flames that deal AoE Pyro DMG." },
                        new SimpleText(){ Text = "Opponents hit by the flames will grant Yanfei the maximum number of Scarlet Seals." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/8/84/Talent_Signed_Edict.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 169.6f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "9 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Done Deal", Icon = Resource.Drawable.character_yanfei_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Triggers a spray of intense flames that rush at nearby opponents, dealing AoE Pyro DMG, granting Yanfei the maximum number of Scarlet Seals, and applying Brilliance to her." },
                        new TitleBulletList()
                        {
                            Title = "Brilliance", Texts = new string[]
                            {
                                "Grants Yanfei a Scarlet Seal at fixed intervals.",
                                "Increases the DMG dealt by her Charged Attacks.",
                                "The effects of Brilliance will end if Yanfei leaves the field or falls in battle."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/a/aa/Talent_Done_Deal.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 182.4f),
                        new TalentAttribute("Charged Attack DMG Bonus", TalentMultiplier.Yanfei_Burst, TypeOfValue.Percentage, 33.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Scarlet Seal Grant Interval", "1 second"),
                        new TalentStatMeta("Brilliance Duration", "15 seconds"),
                        new TalentStatMeta("Cooldown", "20 seconds"),
                        new TalentStatMeta("Energy Cost", "80 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Proviso", Icon = Resource.Drawable.character_yanfei_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Yanfei consumes Scarlet Seals by using a Charged Attack, each Scarlet Seal will increase Yanfei's Pyro DMG Bonus by 5%. This effect lasts for 6s. When a Charged Attack is used again during the effect's duration, it will dispel the previous effect." }
                    }
                },
                new Talent()
                {
                    Name = "Blazing Eye", Icon = Resource.Drawable.character_yanfei_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Yanfei's Charged Attack deals a CRIT Hit to opponents, she will deal an additional instance of AoE Pyro DMG equal to 80% of her ATK. This DMG counts as Charged Attack DMG." }
                    }
                },
                new Talent()
                {
                    Name = "Encyclopedic Expertise", Icon = Resource.Drawable.character_yanfei_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Displays the location of nearby resources unique to Liyue on the mini-map." }
                    }
                }
            });
            #endregion
            #region [Yoimiya]
            data.Add(App.GetResources().GetString(Resource.String.character_yoimiya), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Firework Flare-Up", Icon = Resource.Drawable.character_yoimiya_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 consecutive shots with a bow." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Performs a more precise Aimed Shot with increased DMG. While aiming, flames will accumulate on the arrowhead before being fired off as an attack. Has different effects based on how long the energy has been charged:" },
                        new BulletText(){ Text = "Charge Level 1: Fires off a flaming arrow that deals Pyro DMG." },
                        new BulletText(){ Text = "Charge Level 2: Generates a maximum of 3 Kindling Arrows based on time spent charging, releasing them as part of this Aimed Shot. Kindling Arrows will home in on nearby opponents, dealing Pyro DMG on hit." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Fires off a shower of arrows in mid-air before falling and striking the ground, dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/b/b8/Talent_Firework_Flare-Up.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeMultiplication("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 35.64f, 35.64f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 68.38f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 88.89f),
                        new TalentAttributeMultiplication("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 46.42f, 46.42f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 105.85f),
                        new TalentStatDivider(),
                        new TalentAttribute("Aimed Shot", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 43.86f),
                        new TalentAttribute("Fully-Charged Aimed Shot", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 124.0f),
                        new TalentAttribute("Kindling Arrow DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 16.4f),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 56.83f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 113.63f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 141.93f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Niwabi Fire-Dance", Icon = Resource.Drawable.character_yoimiya_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Yoimiya waves a sparkler and causes a ring of saltpeter to surround her." },
                        new TitleBulletList()
                        {
                            Title = "Niwabi Enshou", Texts = new string[]
                            {
                                "During this time, arrows fired by Yoimiya's Normal Attack will be Blazing Arrows, and their DMG will be increased and converted to Pyro DMG.",
                                "During this time, Normal Attack: Firework Flare-Up will not generate Kindling Arrows.",
                                "The effect will end when Yoimiya leaves the field."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/c/c0/Talent_Niwabi_Fire-Dance.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeAddition("Blazing Arrow DMG", TalentMultiplier.Yoimiya_Skill, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "Normal Attack DMG", 137.91f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "10 seconds"),
                        new TalentStatMeta("Cooldown", "18 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Ryuukin Saxifrage", Icon = Resource.Drawable.character_yoimiya_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Yoimiya leaps into the air along with her original creation, the \"Ryuukin Saxifrage,\" and fires forth blazing rockets bursting with surprises that deal AoE Pyro DMG and mark one of the hit opponents with Aurous Blaze." },
                        new TitleBulletList()
                        {
                            Title = "Aurous Blaze", Texts = new string[]
                            {
                                "All Normal/Charged/Plunging Attacks, Elemental Skills and Elemental Bursts by any party member other than Yoimiya that hit an opponent marked by Aurous Blaze will trigger an explosion, dealing AoE Pyro DMG.",
                                "When an opponent affected by Aurous Blaze is defeated before its duration expires, the effect will pass on to another nearby opponent, who will inherit the remaining duration.",
                                "One Aurous Blaze explosion can be triggered every 2s. When Yoimiya is down, Aurous Blaze effects created through her skills will be cleared."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/5/5b/Talent_Ryuukin_Saxifrage.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 127.2f),
                        new TalentAttribute("Aurous Blaze Explosion DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 122.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Aurous Blaze Duration", "10 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Tricks of the Trouble-Maker", Icon = Resource.Drawable.character_yoimiya_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "During Niwabi Fire-Dance, shots from Yoimiya's Normal Attack will increase her Pyro DMG Bonus by 2% on hit. This effect lasts for 3s and can have a maximum of 10 stacks." }
                    }
                },
                new Talent()
                {
                    Name = "Summer Night's Dawn", Icon = Resource.Drawable.character_yoimiya_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Using Ryuukin Saxifrage causes nearby party members (not including Yoimiya) to gain a 10% ATK increase for 15s. Additionally, a further ATK Bonus will be added on based on the number of \"Tricks of the Trouble-Maker\" stacks Yoimiya possesses when using Ryuukin Saxifrage. Each stack increases this ATK Bonus by 1%." }
                    }
                },
                new Talent()
                {
                    Name = "Blazing Match", Icon = Resource.Drawable.character_yoimiya_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When dispatched on an expedition in Inazuma, time consumed is reduced by 25%." }
                    }
                }
            });
            #endregion
            #region [Yun Jin]
            data.Add(App.GetResources().GetString(Resource.String.character_yun_jin), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Cloud-Grazing Strike", Icon = Resource.Drawable.character_yun_jin_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 5 consecutive spear strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to lunge forward, dealing damage to opponents along the way." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/b/b8/Talent_Cloud-Grazing_Strike.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 40.51f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 40.25f),
                        new TalentAttributeAddition("3-Hit DMG", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 22.96f, 27.52f),
                        new TalentAttributeAddition("4-Hit DMG", TalentMultiplier.Physical_1, TalentMultiplier.Physical_1, TypeOfValue.Percentage, TypeOfValue.Percentage, "+", 23.99f, 28.81f),
                        new TalentAttribute("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 67.34f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 121.69f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "25"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Opening Flourish", Icon = Resource.Drawable.character_yun_jin_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Press", Text = "Flourishes her polearm in a cloud-grasping stance, dealing Geo DMG." },
                        new TitleBulletText(){ Title = "Hold", Text = "Takes up the Opening Flourish stance and charges up, forming a shield. DMG Absorption is based on Yun Jin's Max HP and has 150% effectiveness against all Elemental DMG and Physical DMG. The shield lasts until she finishes unleashing her Elemental Skill." },
                        new SimpleText(){ Text = "When the skill is released, when its duration ends, or when the shield breaks, Yun Jin will unleash the charged energy as an attack, dealing Geo DMG." },
                        new SimpleText(){ Text = "Based on the time spent charging, it will either unleash an attack at Charge Level 1 or Level 2." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/e/ea/Talent_Opening_Flourish.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeAddition("Press DMG", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "DEF", 149.12f),
                        new TalentAttributeAddition("Charge Level 1 DMG", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "DEF", 260.96f),
                        new TalentAttributeAddition("Charge Level 2 DMG", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "DEF", 372.8f),
                        new TalentAttributeAddition("Shield DMG Absorption (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 12.0f, 1155.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "9 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Cliffbreaker's Banner", Icon = Resource.Drawable.character_yun_jin_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Deals AoE Geo DMG and grants all nearby party members a Flying Cloud Flag Formation." },
                        new TitleBulletList()
                        {
                            Title = "Flying Cloud Flag Formation", Texts = new string[]
                            {
                                "When Normal Attack DMG is dealt to opponents, additional DMG will be dealt based on Yun Jin's current DEF.",
                                "The effects of this skill will be cleared after a set number of DMG instances have been dealt or when the duration expires.",
                                "A single attack that hits multiple opponents will deduct multiple instances from the count. For each character affected by the Flying Cloud Flag Formation, their stack count is independent."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/0/0e/Talent_Cliffbreaker%27s_Banner.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttributeAddition("Skill DMG", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "DEF", 244.0f),
                        new TalentAttributeAddition("DMG Increase", TalentMultiplier.Elemental_1, TalentMultiplier.None, TypeOfValue.Percentage, TypeOfValue.Percentage, "of Current DEF", 32.16f),
                        new TalentStatMeta("Trigger Quota", "30"),
                        new TalentStatDivider(),
                        new TalentStatMeta("Duration", "12 seconds"),
                        new TalentStatMeta("Cooldown", "15 seconds"),
                        new TalentStatMeta("Energy Cost", "60 Energy")
                    }
                },
                new Talent()
                {
                    Name = "True to Oneself", Icon = Resource.Drawable.character_yun_jin_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Using Opening Flourish at the precise moment when Yun Jin is attacked will unleash its Level 2 Charged (Hold) form." }
                    }
                },
                new Talent()
                {
                    Name = "Breaking Conventions", Icon = Resource.Drawable.character_yun_jin_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "The Normal Attack DMG Bonus granted by Flying Cloud Flag Formation is further increased by 2.5%/5%/7.5%/11.5% of Yun Jin's DEF when the party contains characters of 1/2/3/4 Elemental Types, respectively." }
                    }
                },
                new Talent()
                {
                    Name = "Light Nourishment", Icon = Resource.Drawable.character_yun_jin_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When Perfect Cooking is achieved on Food with Adventure-related effects, there is a 12% chance to obtain double the product." }
                    }
                }
            });
            #endregion
            #region [Zhongli]
            data.Add(App.GetResources().GetString(Resource.String.character_zhongli), new List<Talent>()
            {
                new NormalAttack()
                {
                    Name = "Rain of Stone", Icon = Resource.Drawable.character_zhongli_talent_1, Type = "Normal Attack",
                    Descriptions = new List<IFormattedText>()
                    {
                        new TitleBulletText(){ Title = "Normal Attack", Text = "Performs up to 6 consecutive spear strikes." },
                        new TitleBulletText(){ Title = "Charged Attack", Text = "Consumes a certain amount of Stamina to lunge forward, causing stone spikes to rise along the way." },
                        new TitleBulletText(){ Title = "Plunging Attack", Text = "Plunges from mid-air to strike the ground below, damaging opponents along the path and dealing AoE DMG upon impact." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/a/ae/Talent_Rain_of_Stone.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("1-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 30.77f),
                        new TalentAttribute("2-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 31.15f),
                        new TalentAttribute("3-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 38.58f),
                        new TalentAttribute("4-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 42.94f),
                        new TalentAttributeMultiplication("5-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 10.75f, 10.75f, 10.75f, 10.75f),
                        new TalentAttribute("6-Hit DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 54.5f),
                        new TalentStatDivider(),
                        new TalentAttribute("Charged ATK DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 110.75f),
                        new TalentStatMeta("Charged ATK Stamina Cost", "25"),
                        new TalentStatDivider(),
                        new TalentAttribute("Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 63.93f),
                        new TalentAttribute("Low Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 127.84f),
                        new TalentAttribute("High Plunge DMG", TalentMultiplier.Physical_1, TypeOfValue.Percentage, 159.68f)
                    }
                },
                new ElementalSkill()
                {
                    Name = "Dominus Lapidis", Icon = Resource.Drawable.character_zhongli_talent_2, Type = "Elemental Skill",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Every mountain, rock and inch of land is filled with the power of Geo, but those who can wield such powers freely are few and far between." },
                        new TitleBulletText(){ Title = "Press", Text = "Commits the power of the Geo element to create a Stone Stele, dealing AoE Geo DMG upon its creation. Additionally, it will intermittently resonate with other nearby Geo Constructs, dealing Geo DMG to surrounding opponents. The Stone Stele is considered a Geo Construct that can both be climbed and used to block attacks. Only one Stele created by Zhongli himself may exist at any one time." },
                        new TitleBulletList()
                        {
                            Title = "Hold", Texts = new string[]
                            {
                                "Causes nearby Geo energy to explode, creating a Stone Stele if their maximum number hasn't been reached, creating a shield of jade and dealing AoE Geo DMG.",
                                "If there are nearby targets with the Geo element, it will drain a large amount of Geo element from a maximum of 2 such targets. This effect does not cause DMG."
                            }
                        },
                        new TitleBulletList()
                        {
                            Title = "Jade Shield", Texts = new string[]
                            {
                                "Possesses 150% DMG Absorption against all Elemental and Physical DMG.",
                                "Characters protected by the Jade Shield will decrease the Elemental RES and Physical RES of opponents in a small AoE by 20%. This effect cannot be stacked."
                            }
                        }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/b/b0/Talent_Dominus_Lapidis.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Stone Stele DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 16.0f),
                        new TalentAttribute("Resonance DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 32.0f),
                        new TalentAttribute("Hold DMG", TalentMultiplier.Elemental_1, TypeOfValue.Percentage, 80.0f),
                        new TalentAttributeAddition("Shield DMG Absorption (Max HP)", TalentMultiplier.Elemental_1, TalentMultiplier.EffectFlat, TypeOfValue.Percentage, TypeOfValue.Flat, "+", 12.8f, 1232.0f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Max Stele Count", "1"),
                        new TalentStatMeta("Stele Duration", "30 seconds"),
                        new TalentStatMeta("Shield Duration", "20 seconds"),
                        new TalentStatMeta("Cooldown (Press)", "4 seconds"),
                        new TalentStatMeta("Cooldown (Hold)", "12 seconds")
                    }
                },
                new ElementalBurst()
                {
                    Name = "Planet Befall", Icon = Resource.Drawable.character_zhongli_talent_3, Type = "Elemental Burst",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Brings a falling meteor down to earth, dealing massive Geo DMG to opponents caught in its AoE and applying the Petrification status to them." },
                        new TitleBulletText(){ Title = "Petrification", Text = "Opponents affected by the Petrification status cannot move." }
                    },
                    PreviewGIFs = new List<string>()
                    {
                        "https://static.wikia.nocookie.net/gensin-impact/images/d/d2/Talent_Planet_Befall.gif"
                    },
                    Stats = new List<TalentAttribute>()
                    {
                        new TalentAttribute("Skill DMG", TalentMultiplier.Zhongli_Burst, TypeOfValue.Percentage, 401.08f),
                        new TalentAttributeAddition("Petrification Duration", TalentMultiplier.Plus_Point_One_Strategy, TalentMultiplier.None, TypeOfValue.Float, TypeOfValue.Float, "seconds", 3.1f),
                        new TalentStatDivider(),
                        new TalentStatMeta("Cooldown", "12 seconds"),
                        new TalentStatMeta("Energy Cost", "40 Energy")
                    }
                },
                new Talent()
                {
                    Name = "Resonant Waves", Icon = Resource.Drawable.character_zhongli_talent_s1, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "When the Jade Shield takes DMG, it will Fortify:" },
                        new BulletText(){ Text = "Fortified characters have 5% increased Shield Strength." },
                        new SimpleText(){ Text = "Can stack up to 5 times, and lasts until the Jade Shield disappears." }
                    }
                },
                new Talent()
                {
                    Name = "Dominance of Earth", Icon = Resource.Drawable.character_zhongli_talent_s2, Type = "Passive",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Zhongli deals bonus DMG based on his Max HP:" },
                        new BulletText(){ Text = "Normal Attack/Charged Attack/Plunging Attack DMG is increased by 1.39% of Max HP." },
                        new BulletText(){ Text = "Dominus Lapidis' Stone Stele, resonance, and hold DMG is increased by 1.9% of Max HP." },
                        new BulletText(){ Text = "Planet Befall's DMG is increased by 33% of Max HP." }
                    }
                },
                new Talent()
                {
                    Name = "Arcanum of Crystal", Icon = Resource.Drawable.character_zhongli_talent_s3, Type = "Utility",
                    Descriptions = new List<IFormattedText>()
                    {
                        new SimpleText(){ Text = "Refunds 15% of the ores used when crafting Polearm-type weapons." }
                    }
                }
            });
            #endregion
            return data;
        }
    }
}
