using GenshinAssistant.AppDatabase.Extra;
using GenshinAssistant.AppResources;

namespace GenshinAssistant.AppDatabase.Extra
{
    partial class WeaponStatsData
    {
        public WeaponStatsData()
        {

        }

    }
}
