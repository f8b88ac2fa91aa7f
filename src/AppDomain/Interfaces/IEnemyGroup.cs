/*
 * Describes an enemy group by name, icon, family and group text. It lists the group's enemies and
 * opens its view on an activity, passing a callback along.
 */
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Views.Activities.Abstract;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IEnemyGroup
    {
        string Name { get; }
        int Icon { get; }
        string Family { get; }
        string Group { get; }
        List<Enemy> GetEnemyGroup();
        void LaunchView(BaseActivity activity, Action callback);
    }
}
