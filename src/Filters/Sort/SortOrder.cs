/*
 * Sort direction, with Ascending at 0 and Descending at 1.
 */
namespace GenshinAssistant.Filters.Sort
{
    internal enum SortOrder
    {
        Ascending,
        Descending
    }
}
