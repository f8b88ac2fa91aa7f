/*
 * Farming work kinds as an int-backed enum numbered 0 to 3.
 */
namespace GenshinAssistant.Models.Farming
{
    public enum TypeOf
    {
        CharacterAscension,
        WeaponAscension,
        TalentLevelUp,
        Artifact
    }
}
