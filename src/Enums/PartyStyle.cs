/*
 * Two party display styles, with Standard at 0 and Namecard at 1.
 */
namespace GenshinAssistant.Enums
{
    enum PartyStyle
    {
        Standard,
        Namecard
    }
}
