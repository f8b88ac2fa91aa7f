using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Format;
using GenshinAssistant.Interfaces;

namespace GenshinAssistant.AppDatabase.Extra;

partial class ConstellationData
{
    public Dictionary<Element, List<Constellation>> GetTravelerData() => new()
    {
        {
            Element.Anemo, new List<Constellation>
            {
                new()
                {
                    Name = "Raging Vortex",
                    Icon = Resource.Mipmap.cons_anemo_c1,
                    Type = "C1",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Palm Vortex pulls in opponents and objects within a 5m radius."},
                    }
                },
                new()
                {
                    Name = "Uprising Whirlwind",
                    Icon = Resource.Mipmap.cons_anemo_c2,
                    Type = "C2",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases Energy Recharge by 16%."},
                    }
                },
                new()
                {
                    Name = "Sweeping Gust",
                    Icon = Resource.Mipmap.cons_anemo_c3,
                    Type = "C3",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Gust Surge by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Cherishing Breezes",
                    Icon = Resource.Mipmap.cons_anemo_c4,
                    Type = "C4",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Reduces DMG taken while casting Palm Vortex by 10%."},
                    }
                },
                new()
                {
                    Name = "Vortex Stellaris",
                    Icon = Resource.Mipmap.cons_anemo_c5,
                    Type = "C5",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Palm Vortex by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Intertwined Winds",
                    Icon = Resource.Mipmap.cons_anemo_c6,
                    Type = "C6",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Targets who take DMG from Gust Surge have their Anemo RES decreased by 20%."},
                        new SimpleText {Text = "If an Elemental Absorption occurred, then their RES towards the corresponding Element is also decreased by 20%."},
                    }
                },
            }
        },
        {
            Element.Geo, new List<Constellation>
            {
                new()
                {
                    Name = "Invincible Stonewall",
                    Icon = Resource.Mipmap.cons_geo_c1,
                    Type = "C1",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Party members within the radius of Wake of Earth have their CRIT Rate increased by 10% and have increased resistance against interruption."},
                    }
                },
                new()
                {
                    Name = "Rockcore Meltdown",
                    Icon = Resource.Mipmap.cons_geo_c2,
                    Type = "C2",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "When the meteorite created by Starfell Sword is destroyed, it will also explode, dealing additional AoE Geo DMG equal to the amount of damage dealt by Starfell Sword."},
                    }
                },
                new()
                {
                    Name = "Will of the Rock",
                    Icon = Resource.Mipmap.cons_geo_c3,
                    Type = "C3",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Wake of Earth by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Reaction Force",
                    Icon = Resource.Mipmap.cons_geo_c4,
                    Type = "C4",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "The shockwave triggered by Wake of Earth regenerates 5 Energy for every opponent hit."},
                        new SimpleText {Text = "A maximum of 25 Energy can be regenerated in this manner at any one time."},
                    }
                },
                new()
                {
                    Name = "Meteorite Impact",
                    Icon = Resource.Mipmap.cons_geo_c5,
                    Type = "C5",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Starfell Sword by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Everlasting Boulder",
                    Icon = Resource.Mipmap.cons_geo_c6,
                    Type = "C6",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "The barrier created by Wake of Earth lasts 5 seconds longer."},
                        new SimpleText {Text = "The meteorite created by Starfell Sword lasts 10 seconds longer."},
                    }
                },
            }
        },
        {
            Element.Electro, new List<Constellation>
            {
                new()
                {
                    Name = "Spring Thunder of Fertility",
                    Icon = Resource.Mipmap.cons_electro_c1,
                    Type = "C1",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "The number of Abundance Amulets that can be generated using Lightning Blade is increased to 3."},
                    }
                },
                new()
                {
                    Name = "Violet Vehemence",
                    Icon = Resource.Mipmap.cons_electro_c2,
                    Type = "C2",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "When Falling Thunder created by Bellowing Thunder hits an opponent, it will decrease their Electro RES by 15% for 8 seconds."},
                    }
                },
                new()
                {
                    Name = "Distant Crackling",
                    Icon = Resource.Mipmap.cons_electro_c3,
                    Type = "C3",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Bellowing Thunder by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Fickle Cloudstrike",
                    Icon = Resource.Mipmap.cons_electro_c4,
                    Type = "C4",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "When a character obtains Abundance Amulets generated by Lightning Blade, if this character's Energy is less than 35%, the Energy restored by the Abundance Amulets is increased by 100%."},
                    }
                },
                new()
                {
                    Name = "Clamor in the Wilds",
                    Icon = Resource.Mipmap.cons_electro_c5,
                    Type = "C5",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Lightning Blade by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "World-Shaker",
                    Icon = Resource.Mipmap.cons_electro_c6,
                    Type = "C6",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Every 2 Falling Thunder attacks triggered by Bellowing Thunder will increase the DMG dealt by the next Falling Thunder by 100%, and will restore an additional 1 Energy to the current character."},
                    }
                },
            }
        }
    };
}
