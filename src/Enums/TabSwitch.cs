/*
 * Five tabs, numbered 0 to 4 in declaration order.
 */
namespace GenshinAssistant.Enums
{
    enum TabSwitch
    {
        Overview,
        Resin,
        Party,
        Banners,
        Database
    }
}
