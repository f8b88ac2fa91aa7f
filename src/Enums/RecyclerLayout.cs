/*
 * Four list layouts, numbered 0 to 3 in declaration order.
 */
namespace GenshinAssistant.Enums
{
    internal enum RecyclerLayout
    {
        Vertical,
        Horizontal,
        Grid,
        Flex
    }
}
