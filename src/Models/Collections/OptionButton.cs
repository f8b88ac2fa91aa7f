/*
 * Bundles a button's title, an integer icon id and the action to run, all set once through an
 * initializer or the constructor.
 */
using System;

namespace GenshinAssistant.Models.Collections
{
    internal class OptionButton
    {
        public string Title { get; init; }

        public int Icon { get; init; }

        public Action Action { get; init; }

        public OptionButton()
        {

        }

        public OptionButton(string title, int icon, Action action)
        {
            Title = title;
            Icon = icon;
            Action = action;
        }
    }
}
