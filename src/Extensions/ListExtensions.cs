/*
 * Collection helpers for lists and enumerables. They cover index queries, adding several items or
 * sequences at once, adding only absent items, turning name strings into database entities,
 * swapping, and bounds-checked reads. Two of them manage lists of Android views: one detaches
 * click handlers and destroys the views, the other attaches a click listener to each view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Wrappers;

namespace GenshinAssistant.Extensions
{
    internal static class ListExtensions
    {
        /// <summary>
        /// IndexOf finds the first equal element, so with duplicates the result can be false. For
        /// example, in [a, b, a] index 2 resolves to IndexOf(a) = 0 and gives false; an
        /// out-of-range index throws.
        /// </summary>
        public static bool IsLastItem<T>(this List<T> list, int index) => list.IndexOf(list[index]) == (list.Count - 1);
        public static int LastIndex<T>(this List<T> list) => list.Count - 1;

        /// <summary>
        /// Always 0, even for an empty list.
        /// </summary>
        public static int FirstIndex<T>(this List<T> e) => 0;

        public static bool DoesNotContain<T>(this List<T> list, T item) => !list.Contains(item);

        /// <summary>
        /// A call with exactly one argument binds to List&lt;T&gt;.Add itself, because instance
        /// methods win over extension methods.
        /// </summary>
        public static void Add<T>(this List<T> list, params T[] items)
        {
            for (int i = 0; i < items.Length; i++)
            {
                list.Add(items[i]);
            }
        }

        public static void AddRanges<T>(this List<T> list, params IEnumerable<T>[] items)
        {
            for (int i = 0; i < items.Length; i++)
            {
                var item = items[i];

                list.AddRange(item);
            }
        }

        /// <summary>
        /// Uses the default equality comparer in a linear scan, and returns true only when the item
        /// was added.
        /// </summary>
        public static bool AddIfDoesNotContain<T>(this List<T> list, T item)
        {
            if (list.DoesNotContain(item))
            {
                list.Add(item);

                return true;
            }

            return false;
        }

        /// <summary>
        /// A null input yields an empty list, and names the database does not resolve are skipped,
        /// so the result can be shorter than the input but keeps its order.
        /// </summary>
        public static List<Character> ToCharacterList(this IEnumerable<string> items, GIDatabase database)
        {
            var result = new List<Character>();

            if (items == null)
                return result;

            foreach (var item in items)
            {
                if (!database.TryGetCharacter(item, out var entity)) continue;

                result.Add(entity);
            }

            return result;
        }

        public static List<Weapon> ToWeaponList(this IEnumerable<string> items, GIDatabase database)
        {
            var result = new List<Weapon>();

            if (items == null)
                return result;


            foreach (var item in items)
            {
                if (!database.TryGetWeapon(item, out var entity)) continue;

                result.Add(entity);
            }

            return result;
        }

        /// <summary>
        /// On a List&lt;T&gt; receiver the instance List.ForEach is chosen instead, as in CleanUp
        /// and SetOnClickListener.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
            {
                action(item);
            }
        }

        /// <summary>
        /// No bounds check is made, and equal indexes leave the list unchanged.
        /// </summary>
        public static void SwapItems<T>(this List<T> list, int currentIndex, int desiredIndex)
        {
            var currentItem = list[currentIndex];
            var desiredItem = list[desiredIndex];

            list[currentIndex] = desiredItem;
            list[desiredIndex] = currentItem;
        }

        /// <summary>
        /// Each view's handler is detached before OnDestroy runs, so a destroyed view no longer
        /// calls back; Clear then drops every entry, nulls included.
        /// </summary>
        public static void CleanUp(this List<RarityCardView> items, Action<RarityCardView> handler, bool recycle = false)
        {
            if (items == null || items.Count == 0)
                return;

            items.ForEach((x) =>
            {
                if (x != null)
                {
                    x.ItemClick -= handler;
                    x.OnDestroy(recycle);
                }
            });

            items.Clear();
        }

        /// <summary>
        /// Returns true only when the index is in range and the element is non-null; for value
        /// types the null check always passes.
        /// </summary>
        public static bool TryGetValue<T>(this List<T> items, int index, out T item)
        {
            item = default;

            if (items == null || items.Count <= 0 || items.Count <= index)
                return false;

            item = items[index];

            return item != null;
        }

        public static bool TryGetValue<T>(this T[] items, int index, out T item)
        {
            item = default(T);

            if (items == null || items.Length == 0 || items.Length <= index)
                return false;

            item = items[index];

            return item != null;
        }

        /// <summary>
        /// Null entries are skipped, and the same list is returned so calls can be chained.
        /// </summary>
        public static List<T> SetOnClickListener<T>(this List<T> list, Android.Views.View.IOnClickListener listener)
            where T : Android.Views.View
        {
            list.ForEach((x) =>
            {
                if (x != null)
                    x.SetOnClickListener(listener);
            });

            return list;
        }
    }
}
