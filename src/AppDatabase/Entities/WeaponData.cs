namespace GenshinAssistant.AppDatabase.Entities
{
    internal partial class WeaponData
    {
        public WeaponData() {}
    }
}
