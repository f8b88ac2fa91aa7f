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
            return data;
        }
    }
}
