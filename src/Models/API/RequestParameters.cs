/*
 * Declares an API model type that has no members.
 */
namespace GenshinAssistant.Models.API
{
    class RequestParameters
    {
    }
}
