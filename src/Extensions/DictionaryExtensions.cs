/*
 * Adds small Dictionary helpers: appending to a list stored per key, inserting or overwriting a
 * value, reading a value while storing a default for a missing key, and attaching one click
 * listener to every View used as a key.
 */
using System.Collections.Generic;
using Android.Views;

namespace GenshinAssistant.Extensions
{
    internal static class DictionaryExtensions
    {
        public static void AddOrCreate<TKey, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, TValue value)
        {
            if (dictionary.ContainsKey(key))
            {
                dictionary[key].Add(value);
            }
            else
            {
                // An unseen key gets a new list with capacity 1 holding this first value.
                dictionary.Add(key, new(1) { value });
            }
        }

        public static void SetValue<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            if (dictionary.ContainsKey(key))
            {
                dictionary[key] = value;
            }
            else
            {
                dictionary.Add(key, value);
            }
        }

        /// <summary>
        /// A missing key gets default for value types and a new instance for reference types. That
        /// value is stored, so later calls return the same object.
        /// </summary>
        public static TValue GetValue<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key) where TValue : new()
        {
            if (!dictionary.TryGetValue(key, out var value))
            {
                if (typeof(TValue).IsValueType)
                {
                    value = default;
                }
                else
                {
                    value = new();
                }

                dictionary.Add(key, value);
            }

            return value;
        }

        /// <summary>
        /// Returns the same dictionary so calls can be chained.
        /// </summary>
        public static Dictionary<View, T> SetOnClickListener<T>(this Dictionary<View, T> dictionary, View.IOnClickListener listener)
        {
            foreach (var item in dictionary)
            {
                item.Key?.SetOnClickListener(listener);
            }

            return dictionary;
        }

    }
}
