/*
 * Builds a fixed, in-memory catalogue of talent book materials and returns it as a list, without
 * reading any file, network or database. The single method creates every entry inline with object
 * initializers, so the data lives in compiled code and changes only when this list is edited.
 * There is no shared state. Each call allocates a fresh list and fresh entry objects, so callers
 * can sort, filter or modify what they get without affecting later calls. Each entry ties together
 * a name, rarity, icon, book family, farming weekdays, nation and flavour text.
 */
using System;
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Materials;

namespace GenshinAssistant.AppDatabase.Materials
{
    /// <summary>
    /// Internal, so only code in the same assembly can create it. It has no fields, so callers must
    /// create an instance before calling GetData, and every instance gives identical results.
    /// </summary>
    internal class TalentBookMaterialData
    {
        /// <summary>
        /// Returns 27 entries: three nations (Mondstadt, Liyue and Inazuma), each with three book
        /// families, and each family at rarities 2, 3 and 4 in that order. Within each nation the
        /// families follow one weekday pattern: the first is Monday/Thursday/Sunday, the second
        /// Tuesday/Friday/Sunday and the third Wednesday/Saturday/Sunday. Every entry includes
        /// Sunday, so filtering by day yields all 27 on Sunday and nine on any other day. On
        /// Thursday, for example, only Freedom, Prosperity and Transience match, which is three
        /// families times three rarities. The result is never empty or null.
        /// </summary>
        public List<TalentBookMaterial> GetData()
        {
            // The order is Mondstadt, then Liyue, then Inazuma, with each family grouped together
            // and rarity ascending, and a consumer sees this order unless it sorts. Adding a
            // family means adding all three rarities with the same TypeOfTalentBookMaterial,
            // DaysOfWeek and Nation, because the weekday pattern depends on every entry in a
            // family agreeing on these. Each Name is unique, and so is each pair of family and
            // rarity, so either one identifies exactly one entry. A new entry that repeats one of
            // them would break that.
            var data = new List<TalentBookMaterial>()
            {
                new TalentBookMaterial()
                {
                    // The fields of one entry. Each DaysOfWeek uses a target-typed new() with a
                    // collection initializer, so every entry gets its own collection object even
                    // where the days are the same. Icon reads a member of Resource.Drawable, so a
                    // missing or renamed member fails at compile time rather than at run time, and
                    // member names must be used exactly as they stand. Description joins string
                    // literals with +, which the C# compiler folds into one constant. The "\n\n"
                    // separates a one-line motto from the paragraph after it, and any spaces
                    // between the joined pieces must be written inside the literals.
                    Rarity = 2,
                    Name = "Teachings of Freedom",
                    Icon = Resource.Drawable.TeachingsofFreedom,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Freedom,
                    DaysOfWeek = new() { DayOfWeek.Monday, DayOfWeek.Thursday, DayOfWeek.Sunday },
                    Nation = Location.Mondstadt,
                    Description = "Freedom is the spirit of the Land of the Wind.\n\n" +
                    "The freedom to live is one of such. It is the freedom " +
                    "to live freely and healthily without concerns of one's own safety."
                },
                new TalentBookMaterial()
                {
                    Rarity = 3,
                    Name = "Guide to Freedom",
                    Icon = Resource.Drawable.GuideToFreedom,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Freedom,
                    DaysOfWeek = new() { DayOfWeek.Monday, DayOfWeek.Thursday, DayOfWeek.Sunday },
                    Nation = Location.Mondstadt,
                    Description = "Freedom is the spirit of the Land of the Wind.\n\n" +
                    "The freedom of travel is one of such. It is the freedom to traverse " +
                    "the land freely without being obstructed."
                },
                new TalentBookMaterial()
                {
                    Rarity = 4,
                    Name = "Philosophies of Freedom",
                    Icon = Resource.Drawable.PhilosophiesofFreedom,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Freedom,
                    DaysOfWeek = new() { DayOfWeek.Monday, DayOfWeek.Thursday, DayOfWeek.Sunday },
                    Nation = Location.Mondstadt,
                    Description = "Freedom is the spirit of the city of Wind.\n\n" +
                    "To sing is one such freedom. To sing on the land created by" +
                    " the Anemo Archon is to send your heart away with the song on the wind."
                },
                new TalentBookMaterial()
                {
                    Rarity = 2,
                    Name = "Teachings of Resistance",
                    Icon = Resource.Drawable.TeachingsofResistance,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Resistance,
                    DaysOfWeek = new() { DayOfWeek.Tuesday, DayOfWeek.Friday, DayOfWeek.Sunday },
                    Nation = Location.Mondstadt,
                    Description = "Resistance is the backbone of the Land of the Wind.\n\n" +
                    "The history of Mondstadt is one of resistances. People rose up to " +
                    "prevent past conflicts from ever being forgotten, like sprouts breaking" +
                    " through the soil, like the eternal wind eroding through stone walls."
                },
                new TalentBookMaterial()
                {
                    Rarity = 3,
                    Name = "Guide to Resistance",
                    Icon = Resource.Drawable.GuideToResistance,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Resistance,
                    DaysOfWeek = new() { DayOfWeek.Tuesday, DayOfWeek.Friday, DayOfWeek.Sunday },
                    Nation = Location.Mondstadt,
                    Description = "Resistance is the backbone of the city of Wind.\n\n" +
                    "The history of Mondstadt is one of resistances. " +
                    "People rose up to grant the citizens of Mondstadt" +
                    " the freedom they now enjoy, like the Anemo Archon " +
                    "blowing away the snow, or like Vennessa rising up to fight."
                },
                new TalentBookMaterial()
                {
                    Rarity = 4,
                    Name = "Philosophies of Resistance",
                    Icon = Resource.Drawable.PhilosophiesofResistance,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Resistance,
                    DaysOfWeek = new() { DayOfWeek.Tuesday, DayOfWeek.Friday, DayOfWeek.Sunday },
                    Nation = Location.Mondstadt,
                    Description = "Resistance is the backbone of the Land of the Wind.\n\n" +
                    "The history of Mondstadt is one of resistances. People rose up to allow" +
                    " the future Mondstadt's poetry to freely be that of the wind and be spread across the land."
                },
                new TalentBookMaterial()
                {
                    Rarity = 2,
                    Name = "Teachings of Ballad",
                    Icon = Resource.Drawable.TeachingsofBallad,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Ballad,
                    DaysOfWeek = new() { DayOfWeek.Wednesday, DayOfWeek.Saturday, DayOfWeek.Sunday },
                    Nation = Location.Mondstadt,
                    Description = "Poetry is the soul of the Land of the Wind.\n\n" +
                    "Poetry is the manifestations of beautiful feelings. On a beautiful day, " +
                    "the breezes carry with them poetry that touches the heart of people " +
                    "like the wind caressing the leaves."
                },
                new TalentBookMaterial()
                {
                    Rarity = 3,
                    Name = "Guide to Ballad",
                    Icon = Resource.Drawable.GuideToBallad,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Ballad,
                    DaysOfWeek = new() { DayOfWeek.Wednesday, DayOfWeek.Saturday, DayOfWeek.Sunday },
                    Nation = Location.Mondstadt,
                    Description = "Poetry is the soul of the Land of the Wind.\n\n" +
                    "Poetry is the manifestations of the will to encourage. " +
                    "In the dark days, the gales in the streets and alleyways whisper" +
                    " words of fury, like the battle drums, like the low rumbling before the storm."
                },
                new TalentBookMaterial()
                {
                    Rarity = 4,
                    Name = "Philosophies of Ballad",
                    Icon = Resource.Drawable.PhilosophiesofBallad,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Ballad,
                    DaysOfWeek = new() { DayOfWeek.Wednesday, DayOfWeek.Saturday, DayOfWeek.Sunday },
                    Nation = Location.Mondstadt,
                    Description = "Poetry is the soul of the Land of the Wind.\n\n" +
                    "Poetry is the manifestations of the desire to spread the word. " +
                    "Though nothing is eternal, though nothing will be the same, " +
                    "the wind's poetry will still spread beyond the skies, the land, " +
                    "the seas, to every corner of the world."
                },
                new TalentBookMaterial()
                {
                    Rarity = 2,
                    Name = "Teachings of Prosperity",
                    Icon = Resource.Drawable.TeachingsofProsperity,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Prosperity,
                    DaysOfWeek = new() { DayOfWeek.Monday, DayOfWeek.Thursday, DayOfWeek.Sunday },
                    Nation = Location.Liyue,
                    Description = "Prosperity is the pursuit of the land of the earth.\n\n" +
                    "Prosperity is the blessing of Liyue, is the great city built by " +
                    "the gods and the people of Liyue, is the source of the peace " +
                    "and safety of the land."
                },
                new TalentBookMaterial()
                {
                    Rarity = 3,
                    Name = "Guide to Prosperity",
                    Icon = Resource.Drawable.GuideToProsperity,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Prosperity,
                    DaysOfWeek = new() { DayOfWeek.Monday, DayOfWeek.Thursday, DayOfWeek.Sunday },
                    Nation = Location.Liyue,
                    Description = "Prosperity is the pursuit of the Land of the Earth.\n\n" +
                    "Prosperity is the promise made by Liyue to its children: To repay " +
                    "the hard-working laborers with enough gold to brighten up this land."
                },
                new TalentBookMaterial()
                {
                    Rarity = 4,
                    Name = "Philosophies of Prosperity",
                    Icon = Resource.Drawable.PhilosophiesofPrpsperity,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Prosperity,
                    DaysOfWeek = new() { DayOfWeek.Monday, DayOfWeek.Thursday, DayOfWeek.Sunday },
                    Nation = Location.Liyue,
                    Description = "Prosperity is the pursuit of the Land of the Earth.\n\n" +
                    "Prosperity is Liyue's past, present, and future. This prosperity, unmatched " +
                    "and unobtainable by any of the other nations, is all for Liyue and its children to enjoy."
                },
                new TalentBookMaterial()
                {
                    Rarity = 2,
                    Name = "Teachings of Diligence",
                    Icon = Resource.Drawable.TeachingsofDiligence,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Diligence,
                    DaysOfWeek = new() { DayOfWeek.Tuesday, DayOfWeek.Friday, DayOfWeek.Sunday },
                    Nation = Location.Liyue,
                    Description = "Industriousness is the foundation of the Land of the Earth.\n\n" +
                    "Diligence is to conquer mountains and seas, " +
                    "pursue prosperity, golden bravery, and power with honest, hard work."
                },
                new TalentBookMaterial()
                {
                    Rarity = 3,
                    Name = "Guide to Diligence",
                    Icon = Resource.Drawable.GuideToDiligence,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Diligence,
                    DaysOfWeek = new() { DayOfWeek.Tuesday, DayOfWeek.Friday, DayOfWeek.Sunday },
                    Nation = Location.Liyue,
                    Description = "Industriousness is the foundation of the Land of the Earth.\n\n" +
                    "Industriousness is the catalyst the flows in the blood of the people " +
                    "of Liyue, able to turn rocks into gold. It is what makes its great commercial port great."
                },
                new TalentBookMaterial()
                {
                    Rarity = 4,
                    Name = "Philosophies of Diligence",
                    Icon = Resource.Drawable.PhilosophiesofDiligence,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Diligence,
                    DaysOfWeek = new () { DayOfWeek.Tuesday, DayOfWeek.Friday, DayOfWeek.Sunday },
                    Nation = Location.Liyue,
                    Description = "Industriousness is the foundation of the land of the earth.\n\n" +
                    "Industriousness is believing in one's own ability to earn " +
                    "a place in the land of the gods through sweat, wisdom, and power."
                },
                new TalentBookMaterial()
                {
                    Rarity = 2,
                    Name = "Teachings of Gold",
                    Icon = Resource.Drawable.TeachingsofGold,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Gold,
                    DaysOfWeek = new() { DayOfWeek.Wednesday, DayOfWeek.Saturday, DayOfWeek.Sunday },
                    Nation = Location.Liyue,
                    Description = "Gold is the symbol of the Land of the Earth.\n\n" +
                    "Gold is the blood flowing deep under the land of Liyue, is the " +
                    "muscles that pump Liyue's heart, and the bones that make Liyue stand proud."
                },
                new TalentBookMaterial()
                {
                    Rarity = 3,
                    Name = "Guide to Gold",
                    Icon = Resource.Drawable.GuideToGold,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Gold,
                    DaysOfWeek = new() { DayOfWeek.Wednesday, DayOfWeek.Saturday, DayOfWeek.Sunday },
                    Nation = Location.Liyue,
                    Description = "Gold is the symbol of the Land of the Earth.\n\n" +
                    "Gold symbolizes conversion. This is the unspoken understanding between" +
                    " Liyue's mountains, land, city, and its people. In Liyue, industriousness" +
                    " is converted to gold, and gold to prosperity."
                },
                new TalentBookMaterial()
                {
                    Rarity = 4,
                    Name = "Philosophies of Gold",
                    Icon = Resource.Drawable.PhilosophiesofGold,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Gold,
                    DaysOfWeek = new() { DayOfWeek.Wednesday, DayOfWeek.Saturday, DayOfWeek.Sunday },
                    Nation = Location.Liyue,
                    Description = "Gold is the symbol of the Land of the Earth.\n\n" +
                    "Gold is the wealth of Liyue, but Liyue's true wealth is the hearts of its people that shine like gold."
                },
                new TalentBookMaterial()
                {
                    Rarity = 2,
                    Name = "Teachings of Transience",
                    Icon = Resource.Drawable.TeachingsofTransience,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Transience,
                    DaysOfWeek = new() { DayOfWeek.Monday, DayOfWeek.Thursday, DayOfWeek.Sunday },
                    Nation = Location.Inazuma,
                    Description = "Transience is the dream of the nation of thunder.\n\n" +
                    "Fleeting glories are the highest expression of mortal beauty, for " +
                    "are we mortals not like the flashing lightning itself ? Like a lovely dream " +
                    "or blossoming spark, we shall leave a gorgeous mark on the eternal night sky."
                },
                new TalentBookMaterial()
                {
                    Rarity = 3,
                    Name = "Guide to Transience",
                    Icon = Resource.Drawable.GuideToTransience,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Transience,
                    DaysOfWeek = new() { DayOfWeek.Monday, DayOfWeek.Thursday, DayOfWeek.Sunday },
                    Nation = Location.Inazuma,
                    Description = "Transience is the dream of the nation of thunder.\n\n" +
                    "We find the greatest joys in mortal life in transient dreams, for is life " +
                    "itself not like the shadow of the thunder? Pursue your dreams into the " +
                    "clouds if you wish, and enjoy the unexpected silence of the dim lamp - lit nights."
                },
                new TalentBookMaterial()
                {
                    Rarity = 4,
                    Name = "Philosophies of Transience",
                    Icon = Resource.Drawable.PhilosophiesofTransience,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Transience,
                    DaysOfWeek = new() { DayOfWeek.Monday, DayOfWeek.Thursday, DayOfWeek.Sunday },
                    Nation = Location.Inazuma,
                    Description = "Transience is the dream of the nation of thunder.\n\n" +
                    "The fleeting nature of this mortal world is the essence of beauty, for are our " +
                    "lives in this world not akin to the levin flash ? Yet the might of the divine comes suddenly, and before the roar of eternity, who can stand ? "
                },
                new TalentBookMaterial()
                {
                    Rarity = 2,
                    Name = "Teachings of Elegance",
                    Icon = Resource.Drawable.TeachingsofElegance,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Elegance,
                    DaysOfWeek = new() { DayOfWeek.Tuesday, DayOfWeek.Friday, DayOfWeek.Sunday },
                    Nation = Location.Inazuma,
                    Description = "Elegance is the form of the nation of thunder.\n\n" +
                    "Elegance brooks no flattery, and the elegant are ever noble. They are " +
                    "like the sea eagles who soar on high to contend with the resounding storms. " +
                    "They will not cater to philistine vulgarity, as one would not cast a flower crown into the mud, staining its dignity."
                },
                new TalentBookMaterial()
                {
                    Rarity = 3,
                    Name = "Guide to Elegance",
                    Icon = Resource.Drawable.GuideToElgance,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Elegance,
                    DaysOfWeek = new() { DayOfWeek.Tuesday, DayOfWeek.Friday, DayOfWeek.Sunday },
                    Nation = Location.Inazuma,
                    Description = "Elegance is the form of the nation of thunder.\n\n" +
                    "Elegance shuns arrogance. The elegant are ever humble, and only by discarding vanity " +
                    "and sloth may one see clearly — and is there not beauty and loveliness even in the basest of appearances?"
                },
                new TalentBookMaterial()
                {
                    Rarity = 4,
                    Name = "Philosophies of Elegance",
                    Icon = Resource.Drawable.PhilosophiesofElegance,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Elegance,
                    DaysOfWeek = new() { DayOfWeek.Tuesday, DayOfWeek.Friday, DayOfWeek.Sunday },
                    Nation = Location.Inazuma,
                    Description = "Elegance is the form of the nation of thunder.\n\n" +
                    "Elegance abhors vulgarity, and the elegant ever walk alone. Resisting base evils, unmoved by " +
                    "base loves, never taking refuge in base ignorance — that is how one perceives the chasm between " +
                    "the elegant and the contemptuous."
                },
                new TalentBookMaterial()
                {
                    Rarity = 2,
                    Name = "Teachings of Light",
                    Icon = Resource.Drawable.TeachingsofLight,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Light,
                    DaysOfWeek = new() { DayOfWeek.Wednesday, DayOfWeek.Saturday, DayOfWeek.Sunday },
                    Nation = Location.Inazuma,
                    Description = "Light is the yearning of the land of thunder.\n\n" +
                    "The ruler who claims to have perceived all forever aims to hoard celestial " +
                    "glory. But this vision that cannot be shared only leads people to long " +
                    "for it more fiercely, like moths diving into the flame."
                },
                new TalentBookMaterial()
                {
                    Rarity = 3,
                    Name = "Guide to Light",
                    Icon = Resource.Drawable.GuideToLight,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Light,
                    DaysOfWeek = new() { DayOfWeek.Wednesday, DayOfWeek.Saturday, DayOfWeek.Sunday },
                    Nation = Location.Inazuma,
                    Description = "Light is the yearning of the land of thunder.\n\n" +
                    "Though the sun rays themselves should be blocked by layers upon layers " +
                    "of clouds, there are still those in the thunder god's land who dream of " +
                    "piercing that wrathful sea of lightning to pursue the glory of the divine, " +
                    "fearing not that they shall be cruelly struck down."
                },
                new TalentBookMaterial()
                {
                    Rarity = 4,
                    Name = "Philosophies of Light",
                    Icon = Resource.Drawable.PhilosophiesofLight,
                    TypeOfTalentBookMaterial = TypeOfTalentBookMaterial.Light,
                    DaysOfWeek = new() { DayOfWeek.Wednesday, DayOfWeek.Saturday, DayOfWeek.Sunday },
                    Nation = Location.Inazuma,
                    Description = "Light is the yearning of the land of thunder.\n\n" +
                    "Though they must live forever on the earth, humanity will always reach for " +
                    "the light. Mortals will pursue and surpass, and they will never stop." +
                    "A sealed eternity may, perhaps, look magnificent, but its essence is death."
                },
            };
            // The caller receives the list itself, not a read-only view, so it can change the list
            // freely. Because the next call rebuilds everything from scratch, those changes never
            // reach other callers.
            return data;
        }
    }
}
