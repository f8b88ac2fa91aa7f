/*
 * Small value holders for banner pity state and for one wish's rarity and featured flag.
 */
namespace GenshinAssistant.Models.Banners
{
    public struct NextPity
    {
        public int WishesUntilPity { get; set; }
        public int ChanceOfFeatured { get; set; }
    }

    class Wish
    {
        public int Rarity { get; set; }
        public bool Featured { get; set; }
    }
}
