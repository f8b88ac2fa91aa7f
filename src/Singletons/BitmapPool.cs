/*
 * Keeps reusable Bitmap objects in named stacks inside one shared singleton, creating a stack the
 * first time a name is used. StoreBitmap pushes live (not recycled) bitmaps, taken directly or
 * from an ImageView's BitmapDrawable. GetBitmap pops one and runs the GetBitmap extension on a
 * worker thread with a source id and identifier. ClearPool recycles every pooled bitmap and drops
 * all stacks. Dictionary and stack changes, apart from the pop, run under the singleton's static
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Logger;

namespace GenshinAssistant.Singletons
{
    /// <summary>
    /// Static members of the generic base exist once per closed type, so this lock and instance
    /// belong to BitmapPool alone.
    /// </summary>
    internal class BitmapPool : Singleton<BitmapPool>
    {
        /// <summary>
        /// These properties are pool names, not dimensions. Passing the same string to GetBitmap
        /// and StoreBitmap is what makes them share one stack.
        /// </summary>
        public string SIZE_DOMAIN_HEADER { get; }
        public string SIZE_ENEMY_ICON_FARMING_GUIDE { get; }
        public string SIZE_256_X_256 { get; }
        public string SIZE_200_X_200 { get; }
        public string SIZE_128_X_128 { get; }
        public string SIZE_64_X_64 { get; }

        /// <summary>
        /// Maps each pool name to a LIFO stack, so the most recently stored bitmap is handed out
        /// first.
        /// </summary>
        public Dictionary<string, Stack<Bitmap>> Pools { get; }

        public BitmapPool() : base()
        {
            Pools = new Dictionary<string, Stack<Bitmap>>();

            SIZE_DOMAIN_HEADER = "Size Domain Header In Farming Guide";
            SIZE_ENEMY_ICON_FARMING_GUIDE = "Size Enemy Icon In Farming Guide";
            SIZE_256_X_256 = "Size 256x256";
            SIZE_200_X_200 = "Size 200x200";
            SIZE_128_X_128 = "Size 128x128";
            SIZE_64_X_64 = "Size 64x64";
        }

        /// <summary>
        /// name selects the pool; src and identifier are passed on to the extension, which produces
        /// the returned bitmap.
        /// </summary>
        public async Task<Bitmap?> GetBitmap(string name, int src, string identifier)
        {
            // try to get the bitmap
            Stack<Bitmap> pool = GetOrCreateBitmapPool(name);
            // An empty pool is only logged; execution continues with bitmap left null.
            if (!pool.TryPop(out Bitmap? bitmap))
                EventLogger.Log(this, "Tried to pop a Bitmap object from the Bitmap pool was it was not available.", ConsoleColor.Red);

            // log and decode
            EventLogger.Log(this, $"Popped a Bitmap from the pool called {name}. The Pool now contains {pool.Count} objects", ConsoleColor.White);
            // The decoding runs on a thread-pool thread through Task.Run, and the caller awaits
            // its result.
            return await Task.Run(async () =>
            {
                return await bitmap.GetBitmap(src, identifier);
            });
        }

        /// <summary>
        /// Lookup and creation sit under one lock, so two callers asking for a new name at the same
        /// moment get the same stack.
        /// </summary>
        private Stack<Bitmap> GetOrCreateBitmapPool(string name)
        {
            lock (_lock)
            {
                // 1. try to get pool
                if (Pools.TryGetValue(name, out Stack<Bitmap>? pool))
                {
                    EventLogger.Log(this, $"Returning existing Bitmap Pool for {name}", ConsoleColor.White);
                    return pool;
                }

                // 2. create new pool
                pool = new Stack<Bitmap>();
                // Add cannot hit a duplicate key here, because TryGetValue just missed under the
                // same lock.
                Pools.Add(name, pool);

                // 3. log and return
                EventLogger.Log(this, $"Created a new Bitmap Pool for {name}", ConsoleColor.White);
                return pool;
            }
        }

        /// <summary>
        /// Only views whose drawable is a BitmapDrawable with a non-null Bitmap feed the pool;
        /// anything else is logged and ignored.
        /// </summary>
        public void StoreBitmap(string name, ImageView imageview)
        {
            // get the bitmap
            if (imageview.Drawable is not BitmapDrawable bitmapDrawable)
            {
                EventLogger.Log(this, "Tried to detach a Bitmap object from an ImageView but it was not a BitmapDrawable.", ConsoleColor.White);
                return;
            }

            // store the bitmap in the pool
            if (bitmapDrawable.Bitmap is not null)
                StoreBitmap(name, bitmapDrawable.Bitmap);
            else EventLogger.Log(this, "Tried to detach a Bitmap object from an ImageView but it was null.", ConsoleColor.White);
        }

        /// <summary>
        /// Bitmaps that are null or already recycled are rejected. There is no duplicate check, so
        /// storing the same bitmap twice leaves two entries.
        /// </summary>
        public void StoreBitmap(string name, Bitmap bitmap)
        {
            // C# locks are reentrant, so taking _lock again inside GetOrCreateBitmapPool on this
            // thread does not deadlock.
            lock (_lock)
            {
                // check if bitmap is null or recycled
                if (bitmap is null || bitmap.IsRecycled)
                {
                    EventLogger.Log(this, $"Tried to store a Bitmap object to the {name} Pool but it was null or recycled.", ConsoleColor.Red);
                    return;
                }

                // store
                Stack<Bitmap> pool = GetOrCreateBitmapPool(name);
                pool.Push(bitmap);

                // log
                EventLogger.Log(this, $"Stored Bitmap object to the {name} Pool. The Pool now contains {pool.Count} objects", ConsoleColor.White);
            }
        }

        /// <summary>
        /// After clearing, the dictionary is empty. The next Get or Store for any name creates a
        /// fresh empty stack.
        /// </summary>
        public void ClearPool()
        {
            lock (_lock)
            {
                EventLogger.Log(this, "Clearing Bitmap objects from all Pool", ConsoleColor.White);
                foreach (KeyValuePair<string, Stack<Bitmap>> pool in Pools)
                {
                    int bitmapsCount = pool.Value.Count;

                    // clear pool
                    EventLogger.Log(this, $"Clearing Bitmap objects from the Pool called {pool.Key}", ConsoleColor.White);
                    // Each bitmap is recycled before the stack is emptied, so its memory is
                    // released rather than just dereferenced.
                    foreach (Bitmap bitmap in pool.Value)
                        bitmap.TryRecycle();
                    EventLogger.Log(this, $"Cleared Bitmap objects from the Pool called {pool.Key}. There was {bitmapsCount} Bitmap objects.", ConsoleColor.White);

                    // remove
                    pool.Value.Clear();
                }

                // The stacks themselves are cleared inside the loop and the dictionary after it,
                // so the collection is not modified while it is being enumerated.
                Pools.Clear();
            }
        }

    }
}
