/*
 * Three server regions, numbered 0, 1 and 2 in order.
 */
namespace GenshinAssistant.AppDomain.Enums
{
    internal enum Server
    {
        EU,
        NA,
        AS
    }
}
