/*
 * Gives each derived type one lazily created instance, reached through Instance and built with the
 * parameterless constructor on first access under a static lock. It also exposes the app's
 * Resources to subclasses.
 */
using System;

namespace GenshinAssistant.Singletons
{
    using Logger;

    /// <summary>
    /// The constraint ties T to its own base, so each subclass gets its own static instance and
    /// lock.
    /// </summary>
    internal abstract class Singleton<T> where T : Singleton<T>, new()
    {
        /// <summary>
        /// Shared by Instance and by subclass methods such as BitmapPool's, so all of them
        /// serialise on one monitor per T.
        /// </summary>
        protected static readonly object _lock = new object();

        private static T? instance = null;
        public static T Instance
        {
            get
            {
                lock (_lock)
                {
                    if (instance is null)
                    {
                        lock (_lock)
                        {
                            if (instance is null)
                            {
                                // If the constructor throws, the exception goes to
                                // ExceptionManager and instance stays null. This access then
                                // returns null, and the next access tries again.
                                try
                                {
                                    instance = new T();
                                }
                                catch (Exception e)
                                {
                                    ExceptionManager.Instance.HandleException<Singleton<T>>("Get => " + nameof(Instance), e);
                                }
                            }
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Resolved through App.GetResources on every read; nothing is cached here.
        /// </summary>
        protected static Android.Content.Res.Resources? Resources => App.GetResources();
    }
}
