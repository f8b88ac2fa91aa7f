/*
 * Something that can open its farming guide from an activity.
 */
using GenshinAssistant.Views.Activities.Abstract;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IFarmable
    {
        void LaunchFarmingGuide(BaseActivity activity);
    }
}
