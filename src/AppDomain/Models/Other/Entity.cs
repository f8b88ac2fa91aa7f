/*
 * Gives a plain named entity a settable rarity so it can sit alongside other IRarity items, but it
 * cannot open a view.
 */
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Views.Activities.Abstract;
using System;

namespace GenshinAssistant.AppDomain.Models.Other
{
    internal class Entity : GIEntity, IRarity
    {
        public int Rarity { get; set; }

        public Entity(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Always throws ArgumentException, so callers must not route this type to a view.
        /// </summary>
        public void LaunchView(BaseActivity activity, Action callback)
        {
            throw new ArgumentException("Should not be trying to Launch a View for this Entity");
        }
    }
}
