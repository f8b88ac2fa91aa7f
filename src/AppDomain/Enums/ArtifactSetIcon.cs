/*
 * Names the five artifact slots with fixed values 0 to 4.
 */
namespace GenshinAssistant.AppDomain.Enums
{
    internal enum ArtifactSetIcon
    {
        Flower = 0,
        Plume = 1,
        Sands = 2,
        Goblet = 3,
        Circlet = 4
    }
}
