/*
 * Builds a hard-coded catalogue of six weekly bosses as WeeklyBoss objects. It follows the same
 * initializer pattern as the normal-boss data, but with a set of WeeklyBossMaterialsRewarded in
 * place of a single material and no Element assigned. All of the data lives in GetData, and the
 * class keeps no fields, so there is no shared state and no call order. Reward properties combine
 * enum members with | so that one property carries a set of drops.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;

namespace GenshinAssistant.AppDatabase.Sources
{
    /**
     * Weekly Boss data.
     */
    class WeeklyBossData
    {
        /// <summary>
        /// Each call runs the collection initializer again and returns a new list of new WeeklyBoss
        /// objects, so changes a caller makes to the result never reach later calls. Entries come
        /// back in the written order, starting with Azhdaha and ending with Magatsu Mitake Narukami
        /// no Mikoto. The method takes no input and never returns null or an empty list.
        /// </summary>
        public List<WeeklyBoss> GetData()
        {
            // These patterns were checked entry by entry. Every boss ORs exactly three members
            // into WeeklyBossMaterialsRewarded. All six share the same ArtifactsRewarded set of
            // GladiatorsFinale, WanderersTroupe, Berserker, Instructor and TheExile.
            // CharacterAscensionMaterialsRewarded varies: three gems each for Azhdaha, Stormterror
            // Dvalin, Andrius and Childe, two for La Signora and one for Magatsu Mitake Narukami
            // no Mikoto. Unlike the normal-boss list, every entry here sets Portrait to a named
            // drawable rather than 0.
            return new List<WeeklyBoss>()
            {
                new WeeklyBoss{

                    // Each entry uses the layout shown first here. Name and Title are display
                    // strings, and Icon and Portrait are drawable ids from the generated Resource
                    // class. Description is one literal per boss, with \n\n separating paragraphs
                    // and \" escaping quotation marks in the lore text. Location places each boss
                    // in one region, and no entry sets an Element property. Every existing entry
                    // sets all three reward properties, so a new boss should do the same.
                    Name = "Azhdaha",
                    Title = "Sealed Lord of Vishaps",
                    Icon = Resource.Drawable.w6,
                    Portrait = Resource.Drawable.azhdaha,
                    Description = "An enormous dragon as ancient as the mountains themselves.\n\nIn an age that has all but faded from memory, he stood shoulder to shoulder with one who ruled over a harbor of stone. But in the end, the two came into conflict, and the dragon was banished to a dark place deep underground.\n\nOver the long years of his imprisonment, his power has slowly dissipated. He has also become disfigured from the various kinds of erosion he has been subjected to.\n\nThe faint rattling of this dragon lord's shackles and his deep, angry growl echo through the bowels of the mountains like memories of a bygone era.",
                    Location = AppDomain.Enums.Location.Liyue,
                    WeeklyBossMaterialsRewarded = AppDomain.Enums.TypeOfWeeklyBossMaterial.DragonLordsCrown | AppDomain.Enums.TypeOfWeeklyBossMaterial.BloodjadeBranch | AppDomain.Enums.TypeOfWeeklyBossMaterial.GildedScale,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Agnidus | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Prithiva | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vajrada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.TheExile
                },
                new WeeklyBoss{

                    Name = "Stormterror Dvalin",
                    Title = "Erstwhile King of the Skies",
                    Icon = Resource.Drawable.w4,
                    Portrait = Resource.Drawable.teyvat_stormterror_boreas,
                    Description = "One of The Four Winds of Mondstadt: Dvalin, the Dragon of the East.\n\nWith the passages of long years and amid boudless darkness, even the purest gem will become dulled by dust, and even the noble dragon might be corrupted and cankered by hatred. But never forget that dust can be wiped away, and the power of doubt and poison can be shattered.\n\n\"Fly freely in the sky. Just like you did in those days when we met, when I walked upon this land and sang the songs of the wind, And you soared on high, looking down on the world from above. Today, the sky is no longer swept by wind and snow. The green grass grows all over the earth, and it is beautiful. If you could walk on the earth and listen to the songs of shepherds and the scattered sound of the wind chimes in the distance, if you could have tasted wine as sweet as honey, you could understand. How wonderful it would have been if you were as I, witnessing your noble, beautiful form as you soared through the blue sky. Then you would know that this sky and this earth are both things worth fighting for.\"",
                    Location = AppDomain.Enums.Location.Mondstadt,
                    WeeklyBossMaterialsRewarded = AppDomain.Enums.TypeOfWeeklyBossMaterial.DvalinsPlume | AppDomain.Enums.TypeOfWeeklyBossMaterial.DvalinsClaw | AppDomain.Enums.TypeOfWeeklyBossMaterial.DvalinsSigh,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vajrada | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Varunada | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vayuda,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.TheExile
                },
                new WeeklyBoss{

                    Name = "Andrius",
                    Title = "Dominator of Wolves",
                    Icon = Resource.Drawable.w5,
                    Portrait = Resource.Drawable.wolf_of_the_north,
                    Description = "The noblest and greatest of souls, who watches over the lupical of Wolvendom. When the wolfpack is imperiled, it will emerge in the form of a wolf and show forth its fangs and claws.\n\nThe wolves of Wolvendom are frightening phantoms to the people of Mondstadt: A blurred shape flashing through the forest, a chilling howl in the indeterminate distance, the creeping sense of eyes constantly nailed on their backs...\n\nHumans rarely have the oppotunity to lock their eyes with a wolf, for this is the law Lupus Boreas laid down for its race.",
                    Location = AppDomain.Enums.Location.Mondstadt,
                    WeeklyBossMaterialsRewarded = AppDomain.Enums.TypeOfWeeklyBossMaterial.TailOfBoreas | AppDomain.Enums.TypeOfWeeklyBossMaterial.RingOfBoreas | AppDomain.Enums.TypeOfWeeklyBossMaterial.SpiritLocketOfBoreas,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Agnidus | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Prithiva | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Shivada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.TheExile
                },
                new WeeklyBoss{

                    Name = "Childe",
                    Title = "Eleventh of the Fatui Harbingers",
                    Icon = Resource.Drawable.w2,
                    Portrait = Resource.Drawable.eleven_fatui_harbingers,
                    Description = "\"Childe\" Tartaglia, Eleventh of the Fatui Harbingers. He draws power from the ominous Delusion he possesses and fights using martial arts that he learned in the land of darkness.\n\nHe is a pure warrior with an insatiable lust for battle. Each bloody conflict, each life-and-death struggle is a delightful trial for him. People say that the young Childe is famed throughout the land for his battle prowess. But he has never taken big talk of this kind of heart. After all...\n\n\"You shall ever be the eye of the storm, And the clashing of steel shall ever accompany you. The pitch-black memory of stepping into uttermost darkness, Shall, at last, become the strength by which you will overturn this world.\"",
                    Location = AppDomain.Enums.Location.Liyue,
                    WeeklyBossMaterialsRewarded = AppDomain.Enums.TypeOfWeeklyBossMaterial.TuskOfMonocerosCaeli | AppDomain.Enums.TypeOfWeeklyBossMaterial.ShardOfAFoulLegacy | AppDomain.Enums.TypeOfWeeklyBossMaterial.ShadowOfTheWarrior,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Shivada | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vajrada | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Varunada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.TheExile
                },
                new WeeklyBoss{

                    Name = "La Signora",
                    Title = "Eighth of the Fatui Harbingers",
                    Icon = Resource.Drawable.w8,
                    Portrait = Resource.Drawable.eighth_fatui_harbinger,
                    Description = "Signora, the Eighth of the Fatui Harbingers.\n\nUnlike other Fatui who use the authority granted by Delusions, her Delusion is meant to shackle a flame that will devour everything. As opposed to a weapon used to kill, it might be more fitting to consider this a tool of imprisonment.\n\nAnd it was the embers of that flame, which had accumulated over many long years, that would break through the frosty seal of the Delusion and apply a warped rogue upon her.\n\nThe crimson dawn was reflected in her pupils, and at last, she unfolded her flaming wings and flew towards the light.\n\n\"But that light is not the dawn, dear Rosalyne. That is a sea of flame that will consume everything.\"\n\nA voice spoke to her amidst the light. Yet it mattered not, for she knew in her heart that the flames had devoured her long ago.",
                    Location = AppDomain.Enums.Location.Inazuma,
                    WeeklyBossMaterialsRewarded = AppDomain.Enums.TypeOfWeeklyBossMaterial.MoltenMoment | AppDomain.Enums.TypeOfWeeklyBossMaterial.HellfireButterfly | AppDomain.Enums.TypeOfWeeklyBossMaterial.AshenHeart,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Agnidus | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Shivada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.TheExile
                },
                new WeeklyBoss{

                    Name = "Magatsu Mitake Narukami no Mikoto",
                    Title = "Raiden no Inazuma Tono",
                    Icon = Resource.Drawable.w7,
                    Portrait = Resource.Drawable.raiden_boss_orchid_wall_paper_resolution,
                    Description = "Countless dreams once blew about here like petals in the wind, never to be fulfilled. This is the origin of Eternity, and it is also \"her\" end.",
                    Location = AppDomain.Enums.Location.Inazuma,
                    WeeklyBossMaterialsRewarded = AppDomain.Enums.TypeOfWeeklyBossMaterial.MudraOfTheMaleficGeneral | AppDomain.Enums.TypeOfWeeklyBossMaterial.TearsOfTheCalamitousGod | AppDomain.Enums.TypeOfWeeklyBossMaterial.TheMeaningOfAeons,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vajrada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.TheExile
                }
            };

        }
    }
}
