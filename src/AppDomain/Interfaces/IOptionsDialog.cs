/*
 * Opens an options dialog hosted by the given activity.
 */
using GenshinAssistant.Views.Activities.Abstract;
using System;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IOptionsDialog
    {
        void LaunchOptionsDialog(BaseActivity activity);
    }
}
