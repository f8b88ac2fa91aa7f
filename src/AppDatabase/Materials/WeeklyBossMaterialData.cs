/*
 * Provides the weekly boss materials as a list that is rebuilt on every GetData call, with no
 * caching and no state shared between calls. Each of the 18 entries has a rarity, a display name,
 * a drawable resource, a TypeOfWeeklyBossMaterial value and a description of several paragraphs.
 * The entries come in runs of three that share a source, as their descriptions show: the Dragon of
 * the East, the Great Wolf King of the North, Childe, the dragon king, Signora and the Plane of
 * Euthymia. Callers receive them in this written order, which keeps each run of three together.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Materials;

namespace GenshinAssistant.AppDatabase.Materials
{
    /// <summary>
    /// Has no fields, so every instance behaves the same; being internal, it can only be used from
    /// inside its own assembly.
    /// </summary>
    internal class WeeklyBossMaterialData
    {
        /// <summary>
        /// Each call allocates 18 new material objects and a new list, so two calls never return
        /// the same list instance. A caller may sort, filter or edit the result without affecting
        /// later calls. The result is never null or empty. Sorting it by Name would break up the
        /// runs of three: "Ashen Heart" would come first and "Tusk of Monoceros Caeli" last.
        /// </summary>
        public List<WeeklyBossMaterial> GetData()
        {
            // Each TypeOfWeeklyBossMaterial value occurs once, so it can serve as a lookup key.
            // Icon resource names are chosen separately and do not always match the enum member:
            // the Mudra entry uses MudraMaleficGeneral for its icon but MudraOfTheMaleficGeneral
            // for its type, so neither name can be derived from the other. Each description joins
            // string literals only with +, which C# folds into one constant at compile time.
            // "\n\n" marks a paragraph break, \" puts a quote mark into the text, and + adds no
            // characters, so any space between joined pieces must be inside the literals
            // themselves.
            var data = new List<WeeklyBossMaterial>()
            {

                new WeeklyBossMaterial
                {
                    // Rarity is 5 for all 18 entries, unlike the enhancement ores, which run from
                    // 1 to 3. Grouping this list by rarity therefore gives one group of 18, and a
                    // stable sort by rarity leaves the order unchanged. For example, filtering for
                    // Rarity == 5 returns every entry, and any other rarity returns an empty
                    // result.
                    Rarity = 5,
                    Name = "Dvalin's Plume",
                    Icon = Resource.Drawable.DvalinsPlume,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.DvalinsPlume,
                    Description = "A feather from the tail of the Dragon of the East." +
                    "\n\n" +
                    "As a dragon's feather it has experienced more than a thousand years' worth of winds. " +
                    "Its ambition to be free almost evokes light breezes to break it off its current shackles, " +
                    "but its previous owner's recognition of you has kept it in your hands."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Dvalin's Claw",
                    Icon = Resource.Drawable.DvalinsClaw,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.DvalinsClaw,
                    Description = "A claw from the Dragon of the East." +
                    "\n\n" +
                    "As it had once torn through the flesh of the shadow dragon Durin, it used to contain his vicious poison. " +
                    "However, thanks to your purification and healing, it is no longer toxic."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Dvalin's Sigh",
                    Icon = Resource.Drawable.DvalinsSigh,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.DvalinsSigh,
                    Description = "A bit of power taken from the whirlwinds evoked by the Dragon of the East." +
                    "\n\n" +
                    "Beautiful and transparent, both trade winds and tornadoes will work in its name. " +
                    "The winds moves as its companion, its voice, and its freedom. " +
                    "Its enemies are the thousands who stand against the wind."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Tail of Boreas",
                    Icon = Resource.Drawable.TailOfBoreas,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.TailOfBoreas,
                    Description = "A handful of tail scales from the Great Wolf King of the North." +
                    "\n\n" +
                    "Even without its physical body and beyond death, Andrius still possesses extraordinary powers. " +
                    "It took a form comprised of ice and wind to embrace a new challenge, " +
                    "but even such form could not house all of its power. " +
                    "The ice scales that fell during the battle still retain some of its spiritual energy."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Ring of Boreas",
                    Icon = Resource.Drawable.RingOfBoreas,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.RingOfBoreas,
                    Description = "A bit of crystallized ice from the Great Wolf King of the North." +
                    "\n\n" +
                    "This land was once a realm of sub-zero blizzards and ice storms filled with razor-sharp ice shards, all at the command of Boreas. " +
                    "Though its powers may have diminished, flash-freezing the land is still a breeze."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Spirit Locket of Boreas",
                    Icon = Resource.Drawable.SpiritLocketOfBoreas,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.SpiritLocketOfBoreas,
                    Description = "A bit of the Great Wolf King of the North's power drawn from its soul." +
                    "\n\n" +
                    "This land was once a realm of sub-zero blizzards and ice storms filled with razor-sharp ice shards, all at the command of Boreas. " +
                    "In its final moments, it finally realized the chilling north wind could only extinguish life, not nurture it; " +
                    "therefore, Boreas let its powers freely flow into the land to protect it and its inhabitants."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Tusk of Monoceros Caeli",
                    Icon = Resource.Drawable.TuskOfMonocerosCaeli,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.TuskOfMonocerosCaeli,
                    Description = "The horn of a whale that you obtained from defeating Childe, who had unleashed the might of his Delusion." +
                    "\n\n" +
                    "It is said that the shape of one's constellation determines one's character. " +
                    "The image of a whale cruising across the celestial heights represents a solipsism that seeks to crush and devour all in its path. " +
                    "Embracing this aspect of himself, Childe gleefully summoned one such beast before throwing himself into battle against you."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Shard of a Foul Legacy",
                    Icon = Resource.Drawable.ShardOfAFoulLegacy,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.ShardOfAFoulLegacy,
                    Description = "The shard of a weapon that you obtained from defeating Childe, who had unleashed the might of his Delusion." +
                    "\n\n" +
                    "It is stained with a profound color that is not of this world, no doubt due to the land of endless darkness that the young boy saw with his own two eyes. " +
                    "Perhaps it has nothing to do with the power of a Delusion, but as they say, the weapon reflects its user..."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Shadow of the Warrior",
                    Icon = Resource.Drawable.ShadowOfTheWarrior,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.ShadowOfTheWarrior,
                    Description = "A fragment of power that you obtained from defeating Childe, who had unleashed the might of his Delusion." +
                    "\n\n" +
                    "It is the product of a will to fight that has been honed over countless slaughters. " +
                    "If humans do indeed have destinies, then his must surely have been twisted by such deeds. " +
                    "Why else, then, would he always be at the heart of every conflict?"
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Dragon Lord's Crown",
                    Icon = Resource.Drawable.DragonLordsCrown,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.DragonLordsCrown,
                    Description = "Horns created from hardened jade crystallized over a thousand years are the natural crown of the dragon king." +
                    "\n\n" +
                    "Infused with spirit and carved from bedrock, it was born from the mountain's heart to show the strength of the earth to the land amidst monoliths, and its long golden horns are the mark of its ancient strife with an ancient lord. " +
                    "For a time, this horn was shattered and lost its luster, but now it gleams cold and gold as it sits in your palm."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Bloodjade Branch",
                    Icon = Resource.Drawable.BloodjadeBranch,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.BloodjadeBranch,
                    Description = "Nurtured by the might of the dragon king, these bone branches glitter with strange, unique colors." +
                    "\n\n" +
                    "Hatred coursed through the natural streams and kissed the cold moonlight, and from them were these crystalline branches born and grown... Even though they were severed in battle, these branches steeped in dragon blood rustle as if eternally ill - at - ease."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Gilded Scale",
                    Icon = Resource.Drawable.GildedScale,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.GildedScale,
                    Description = "Scaled armor that grows naturally over mystical stone, tough and silent, and filled with the strength of the dragon king." +
                    "\n\n" +
                    "Across the years as countless generations returned to the mulch of the earth, gold and obsidian embedded themselves into flesh and blood forged from bedrock before spreading and turning into scales. " +
                    "Searing agony, wordless cries... perhaps they will all vanish when the grudges that spawned them, too, finally come to an end."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Molten Moment",
                    Icon = Resource.Drawable.MoltenMoment,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.MoltenMoment,
                    Description = "A certain deformed fragment containing great might. You obtained this from defeating Signora, who unleashed her original power." +
                    "\n\n" +
                    "\"I had a long, long dream.\"" +
                    "I dreamed that you and I met again in the pure white world that we created.\"" +
                    "But I woke up at last, having long been consumed by the raging flames, while you had long returned to the earth along with that poisoned blood.\"" +
                    "But none of it matters anymore. I must continue forging ahead. " +
                    "I must incinerate everything behind me. " +
                    "I must believe in that pure, spotless, everlasting realm that he spoke of — that I saw in the 'delusion' he let me see, at the end of the horizon of Her Majesty's dreams.\""
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Hellfire Butterfly",
                    Icon = Resource.Drawable.HellfireButterfly,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.HellfireButterfly,
                    Description = "A warped shard that houses great might. You obtained this from defeating Signora, who unleashed her original power." +
                    "\n\n" +
                    "The seal of ice was broken under duress, and as her former will surged forth from its pale white prison and she remembered her old name once more, the undying butterfly danced amidst burning flesh and blood. " +
                    "And she remembered her past, wandering the land, spreading the flame, burning away all evil — and " +
                    "she recalled the face of the person she could never meet again."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Ashen Heart",
                    Icon = Resource.Drawable.AshenHeart,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.AshenHeart,
                    Description = "A deformed fragment that contains powerful emotions. You obtained this from defeating Signora, who unleashed her original power." +
                    "\n\n" +
                    "Even tears cannot extinguish the flames. " +
                    "Molten-hot agony and rage rush through her veins, oozing from her tear ducts. " +
                    "The First Fatuus found her just before her heart could be destroyed by the eternal blaze. " +
                    "He understood that only deeper hate and obsession coud quench the fire that devoured her and make her his ally..."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Mudra of the Malefic General",
                    Icon = Resource.Drawable.MudraMaleficGeneral,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.MudraOfTheMaleficGeneral,
                    Description = "A puppet joint obtained from the Plane of Euthymia. The gesture here symbolizes the concept that \"one sees and one does.\"" +
                    "\n\n" +
                    "Even now that \"she\" has become a calamitous deity, she can still utilize such transcendent gestures, her sword flashing forth as swiftly as her eyes may see." +
                    "\n\n" +
                    "And yet, as the countless disasters ground on for far too long, the fierce general's shell had to embrace a new spring."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "Tears of the Calamitous God",
                    Icon = Resource.Drawable.TearsOfTheCalamitousGod,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.TearsOfTheCalamitousGod,
                    Description = "A puppet joint obtained from the Plane of Euthymia. The gesture here is in the shape of the baleful Eye of Stormy Judgment." +
                    "\n\n" +
                    "Since they are able to bring down curse and catastrophe alike with a mere gaze, it might seem natural to blame life's misfortunes on calamitous deities. " +
                    "However, if you think about it a little harder, if your will is strong enough, and if your convictions are firm enough..." +
                    "\n\n" +
                    "The catastrophes go on for too long." +
                    "Even a baleful gaze must wash itself with tears."
                },

                new WeeklyBossMaterial
                {
                    Rarity = 5,
                    Name = "The Meaning of Aeons",
                    Icon = Resource.Drawable.TheMeaningOfAeons,
                    TypeOfWeeklyBossMaterial = TypeOfWeeklyBossMaterial.TheMeaningOfAeons,
                    Description = "A small piece of headgear obtained once the dust settled in the Plane of Euthymia." +
                    "\n\n" +
                    "One thought may end all calamity, and there will always be thoughts that may transcend time." +
                    "\n\n" +
                    "Amid all this, one wonders if Makoto's true meaning was successfully communicated or not."
                }
            };

            // Returns the freshly built list without keeping a reference, so the caller owns it
            // from here and changes to it reach no other caller.
            return data;
        }
    }
}
