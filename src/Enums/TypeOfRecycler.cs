/*
 * Two list kinds, with Party at 0 and Database at 1.
 */
namespace GenshinAssistant.Enums
{
    internal enum TypeOfRecycler
    {
        Party,
        Database,
    }
}
