/*
 * Three list item styles, numbered 0 to 2 in order.
 */
namespace GenshinAssistant.Enums
{
    internal enum RecyclerStyle
    {
        Standard,
        Rarity,
        Namecard
    }
}
