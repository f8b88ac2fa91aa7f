/*
 * Something that stores itself when Store is called.
 */
namespace GenshinAssistant.Interfaces
{
    internal interface IStorable
    {
        void Store();
    }
}
