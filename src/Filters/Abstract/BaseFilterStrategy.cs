/*
 * Base for filter strategies. Subclasses supply a layout, spinner items and view wiring, and fill
 * Predicates. Calling InvokeFilter raises Filter with that list of predicate groups. Flag state
 * lives in the static Values dictionary keyed by int id, so every strategy instance shares it and
 * it outlives any one view.
 */
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Interfaces;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Filters.Abstract
{
    internal abstract class BaseFilterStrategy
    {
        public abstract void OnCreateView(Android.Views.View view);
        public abstract void RegisterEvents();
        public abstract void UnregisterEvents();
        public abstract void UpdateView();
        public abstract void UpdatePredicates();
        public abstract void ClearPredicates();
        public abstract int GetLayout();
        public abstract List<string> GetSpinnerItems();

        public static Dictionary<int, bool> Values { get; } = new();

        public List<List<Func<GIEntity, bool>>> Predicates { get; }
        public event Action<List<List<Func<GIEntity, bool>>>> Filter;
        public BaseFilterStrategy()
        {
            Predicates = new();
        }

        /// <summary>
        /// An id read for the first time is recorded as false, so later reads and SetValue find an
        /// existing entry.
        /// </summary>
        public bool GetValue(int id)
        {
            if (Values.ContainsKey(id)) { return Values[id]; }
            Values.Add(id, false);
            return false;
        }

        public void SetValue(int id, bool value)
        {
            if (Values.ContainsKey(id)) { Values[id] = value; return; }
            Values.Add(id, value);
        }
        /// <summary>
        /// Clears the static dictionary, which resets the flags of every strategy, not only this
        /// one.
        /// </summary>
        public void ResetView()
        {
            Values.Clear();
        }

        public static void ResetValues()
        {
            Values?.Clear();
        }

        public void InvokeFilter()
        {
            Filter?.Invoke(Predicates);
        }
    }
}
