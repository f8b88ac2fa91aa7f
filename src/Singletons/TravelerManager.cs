/*
 * Keeps the traveler's element and gender in the TravelerSettings taken from FileSystem and tells
 * registered callbacks when the element changes, while gender changes notify no one. SaveChanges
 * stores the settings through their Store method.
 */
using Android.Content;
using Android.Content.Res;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Persistance;
using System.Collections.Generic;

namespace GenshinAssistant.Singletons
{
    class TravelerManager : Singleton<TravelerManager>
    {
        private readonly List<ITravelerElementChangedCallback> _elementChangedCallbacks;
        public TravelerSettings TravelerSettings { get; }

        public interface ITravelerElementChangedCallback
        {
            void OnTravelerElementChanged(Element element);
        }

        public TravelerManager() : base()
        {
            TravelerSettings = FileSystem.Instance.TravelerSettings;
            _elementChangedCallbacks = new List<ITravelerElementChangedCallback>();
        }

        /// <summary>
        /// Assigns before notifying, so callbacks that call GetElement see the new element; null
        /// entries in the list are skipped by the null-conditional call.
        /// </summary>
        public void SetElement(Element element)
        {
            TravelerSettings.Element = element;
            _elementChangedCallbacks.ForEach(x => x?.OnTravelerElementChanged(element));
        }

        public Element GetElement()
        {
            return TravelerSettings.Element;
        }

        public void SetGender(Gender gender)
        {
            TravelerSettings.Gender = gender;
        }

        public Gender GetGender()
        {
            return TravelerSettings.Gender;
        }

        public void SaveChanges()
        {
            TravelerSettings.Store();
        }

        public void RegisterElementChangedCallback(ITravelerElementChangedCallback callback)
        {
            if(_elementChangedCallbacks.DoesNotContain(callback))
            {
                _elementChangedCallbacks.Add(callback);
            }
        }

        /// <summary>
        /// Removing a callback that is not registered does nothing.
        /// </summary>
        public void UnregisterElementChangedCallback(ITravelerElementChangedCallback callback)
        {
            if(_elementChangedCallbacks.Contains(callback))
            {
                _elementChangedCallbacks.Remove(callback);
            }
        }
    }
}
