/*
 * Builds the fixed list of namecards the app can show, each pairing a TypeOfNamecard string with a
 * display name and a drawable resource. GetData is the only member and keeps no state, so each
 * call builds and returns a new list of 49 entries from the initializer, with nothing cached or
 * read from storage. Callers get the entries in the written order: "Default" and "Achievement"
 * first, then the rest in alphabetical order of TypeOfNamecard.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Models.Extra;

namespace GenshinAssistant.AppDatabase.Extra
{
    /// <summary>
    /// Has no fields, so any instance gives the same result and one can be created wherever the
    /// data is needed; being internal, it can only be reached from inside its own assembly.
    /// </summary>
    internal class NamecardData
    {
        /// <summary>
        /// Returns a new mutable list on each call, so a caller can sort, filter or remove items
        /// without changing what later calls return, at the cost of building all 49 objects every
        /// time. The result is never null or empty.
        /// </summary>
        public List<Namecard> GetData()
        {
            // The list order is the order callers see, and it does not follow the numeric prefixes
            // of the drawable names: the first two entries use A11 and A10, then come A01 to A09,
            // then A12 to A49. Sorting by TypeOfNamecard would also change it, putting
            // "Achievement" first and moving "Default" between "Chongyun" and "Diluc".
            // TypeOfNamecard is a plain string, and "Hu Tao", "Yae Miko" and "Yun Jin" contain a
            // space that their drawable names lack, so a lookup by this string must match the
            // exact spelling and case. Each value occurs once.
            var data = new List<Namecard>()
            {
                new Namecard {TypeOfNamecard = "Default",       Name = "Traversal",                 Icon = Resource.Drawable.A11_Traveler},
                new Namecard {TypeOfNamecard = "Achievement",   Name = "Hero",                      Icon = Resource.Drawable.A10_Achievement},
                new Namecard {TypeOfNamecard = "Albedo",        Name = "Sun Blossom",               Icon = Resource.Drawable.A01_Albedo},
                new Namecard {TypeOfNamecard = "Aloy",          Name = "Dawn",                      Icon = Resource.Drawable.A02_Aloy},
                new Namecard {TypeOfNamecard = "Amber",         Name = "Bunny",                     Icon = Resource.Drawable.A03_Amber},
                new Namecard {TypeOfNamecard = "Ayaka",         Name = "Folding Fan",               Icon = Resource.Drawable.A04_Ayaka},
                new Namecard {TypeOfNamecard = "Ayato",         Name = "Ripple",                    Icon = Resource.Drawable.A05_Ayato},
                new Namecard {TypeOfNamecard = "Barbara",       Name = "Flow",                      Icon = Resource.Drawable.A06_Barbara},
                new Namecard {TypeOfNamecard = "Beidou",        Name = "Weighing Anchor",           Icon = Resource.Drawable.A07_Beidou},
                new Namecard {TypeOfNamecard = "Bennett",       Name = "Recognition",               Icon = Resource.Drawable.A08_Bennett},
                new Namecard {TypeOfNamecard = "Chongyun",      Name = "Spirit Blade",              Icon = Resource.Drawable.A09_Chongyun},
                new Namecard {TypeOfNamecard = "Diluc",         Name = "Flames",                    Icon = Resource.Drawable.A12_Diluc},
                new Namecard {TypeOfNamecard = "Diona",         Name = "Meow!",                     Icon = Resource.Drawable.A13_Diona},
                new Namecard {TypeOfNamecard = "Eula",          Name = "Ice Sealed",                Icon = Resource.Drawable.A14_Eula},
                new Namecard {TypeOfNamecard = "Fischl",        Name = "Night Raven",               Icon = Resource.Drawable.A15_Fischl},
                new Namecard {TypeOfNamecard = "Ganyu",         Name = "Qilin",                     Icon = Resource.Drawable.A16_Ganyu},
                new Namecard {TypeOfNamecard = "Gorou",         Name = "Leisurely Hound",           Icon = Resource.Drawable.A17_Gorou},
                new Namecard {TypeOfNamecard = "Hu Tao",        Name = "Spirit Soother",            Icon = Resource.Drawable.A18_HuTao},
                new Namecard {TypeOfNamecard = "Itto",          Name = "Oni Face",                  Icon = Resource.Drawable.A19_Itto},
                new Namecard {TypeOfNamecard = "Jean",          Name = "The Winds' Course",         Icon = Resource.Drawable.A20_Jean},
                new Namecard {TypeOfNamecard = "Kaeya",         Name = "Pavo Ocellus",              Icon = Resource.Drawable.A21_Kaeya},
                new Namecard {TypeOfNamecard = "Kazuha",        Name = "Autumn Maple Viewing",      Icon = Resource.Drawable.A22_Kazuha},
                new Namecard {TypeOfNamecard = "Keqing",        Name = "Lightning Stiletto",        Icon = Resource.Drawable.A23_Keqing},
                new Namecard {TypeOfNamecard = "Klee",          Name = "Explosive",                 Icon = Resource.Drawable.A24_Klee},
                new Namecard {TypeOfNamecard = "Kokomi",        Name = "The Deep",                  Icon = Resource.Drawable.A25_Kokomi},
                new Namecard {TypeOfNamecard = "Lisa",          Name = "Tempus Fugit",              Icon = Resource.Drawable.A26_Lisa},
                new Namecard {TypeOfNamecard = "Mona",          Name = "Starry Sky",                Icon = Resource.Drawable.A27_Mona},
                new Namecard {TypeOfNamecard = "Ningguang",     Name = "Phoenix",                   Icon = Resource.Drawable.A28_Ningguang},
                new Namecard {TypeOfNamecard = "Noelle",        Name = "Protector",                 Icon = Resource.Drawable.A29_Noelle},
                new Namecard {TypeOfNamecard = "Qiqi",          Name = "Cold Storage",              Icon = Resource.Drawable.A30_Qiqi},
                new Namecard {TypeOfNamecard = "Raiden",        Name = "Enlightenment",             Icon = Resource.Drawable.A31_Raiden},
                new Namecard {TypeOfNamecard = "Razor",         Name = "Wolvensprint",              Icon = Resource.Drawable.A32_Razor},
                new Namecard {TypeOfNamecard = "Rosaria",       Name = "Indenture",                 Icon = Resource.Drawable.A33_Rosaria},
                new Namecard {TypeOfNamecard = "Sara",          Name = "Tengu",                     Icon = Resource.Drawable.A34_Sara},
                new Namecard {TypeOfNamecard = "Sayu",          Name = "Muji Muji Daruma",          Icon = Resource.Drawable.A35_Sayu},
                new Namecard {TypeOfNamecard = "Shenhe",        Name = "Comb",                      Icon = Resource.Drawable.A36_Shenhe},
                new Namecard {TypeOfNamecard = "Sucrose",       Name = "Bio Alchemy",               Icon = Resource.Drawable.A37_Sucrose},
                new Namecard {TypeOfNamecard = "Tartaglia",     Name = "Foul Legacy",               Icon = Resource.Drawable.A38_Tartaglia},
                new Namecard {TypeOfNamecard = "Thoma",         Name = "Blazing Guard",             Icon = Resource.Drawable.A39_Thoma},
                new Namecard {TypeOfNamecard = "Venti",         Name = "Azure Sky",                 Icon = Resource.Drawable.A40_Venti},
                new Namecard {TypeOfNamecard = "Xiangling",     Name = "Fresh from the Pan",        Icon = Resource.Drawable.A41_Xiangling},
                new Namecard {TypeOfNamecard = "Xiao",          Name = "Mask",                      Icon = Resource.Drawable.A42_Xiao},
                new Namecard {TypeOfNamecard = "Xingqiu",       Name = "Rainbow",                   Icon = Resource.Drawable.A43_Xingqiu},
                new Namecard {TypeOfNamecard = "Xinyan",        Name = "Song's End",                Icon = Resource.Drawable.A44_Xinyan},
                new Namecard {TypeOfNamecard = "Yae Miko",      Name = "Kitsune Dreaming",          Icon = Resource.Drawable.A45_YaeMiko},
                new Namecard {TypeOfNamecard = "Yanfei",        Name = "Impartial",                 Icon = Resource.Drawable.A46_Yanfei},
                new Namecard {TypeOfNamecard = "Yoimiya",       Name = "Auratus Spark",             Icon = Resource.Drawable.A47_Yoimiya},
                new Namecard {TypeOfNamecard = "Yun Jin",       Name = "Rhyme",                     Icon = Resource.Drawable.A48_YunJin},
                new Namecard {TypeOfNamecard = "Zhongli",       Name = "Planet Befall",             Icon = Resource.Drawable.A49_Zhongli},
            };

            // The list is handed back without a reference being kept, so from here the caller owns
            // it.
            return data;
        }
    }
}
