/*
 * Loads drawable resources into Android bitmaps, optionally scaled to a target size, and puts them
 * on image views or Material buttons, logging failures and recycling bitmaps it no longer needs.
 * The resize path decodes the resource and scales it with a Matrix to the requested width and
 * height. It then keeps whichever of the decoded or scaled bitmap is wider and recycles the other;
 * the async variants do the same work inside Task.Run. A second path reuses the memory of an
 * existing mutable bitmap through BitmapFactory.Options.InBitmap, and falls back to a fresh decode
 * when that fails. TryRecycle is the shared clean-up step, used by the failure branches and by
 * callers releasing a view's bitmap.
 */
using System;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Google.Android.Material.Button;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Elemental;
using GenshinAssistant.Logger;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Extensions
{
    internal static class BitmapExtensions
    {
        /// <summary>
        /// Uses the same dimension resource id for both width and height, so the result is square;
        /// App.GetDimension resolves the id to a pixel size.
        /// </summary>
        public static ImageView SetImageResized(this ImageView imageview, int src, int dimension = 2131165356)
        {
            return imageview.SetBitmapResized(src, App.GetDimension(dimension), App.GetDimension(dimension));
        }

        /// <summary>
        /// Square icon, sized from the same default dimension id that SetImageResized uses.
        /// </summary>
        public static MaterialButton SetDrawableToIcon(this MaterialButton button, int src)
        {
            return button.SetBitmapResized(src, App.GetDimension(2131165356), App.GetDimension(2131165356));
        }

        /// <summary>
        /// Button counterpart of the ImageView SetBitmapResized further down. A resource id below 1
        /// clears the icon. Unlike the ImageView version, a null decode leaves the current icon in
        /// place instead of falling back to the raw resource.
        /// </summary>
        public static MaterialButton SetBitmapResized(this MaterialButton button, int src, int newWidth, int newHeight)
        {
            if (button is null)
            {
                return button;
            }

            if (src < 1)
            {
                button.SetIconResource(0);
                return button;
            }

            Bitmap? bitmap = null;
            try
            {
                bitmap = BitmapFactory.DecodeResource(App.GetResources(), src);
                if (bitmap is null)
                {
                    return button;
                }
                var width = bitmap.Width;
                var height = bitmap.Height;
                // Width and height scale independently, so the aspect ratio is not kept: a 100x50
                // source asked for 40x40 gets factors 0.4 and 0.8.
                var scaleWidth = ((float)newWidth) / width;
                var scaleHeight = ((float)newHeight) / height;

                // CREATE A MATRIX FOR THE MANIPULATION
                var matrix = new Matrix();
                // RESIZE THE BIT MAP
                matrix.PostScale(scaleWidth, scaleHeight);
                var resizedBitmap = Bitmap.CreateBitmap(bitmap, 0, 0, width, height, matrix, false);

                // IF source is smaller than what we need, we gotta display sharper version of it, that's why we return the original bitmap.
                // otherwise there will be a loss in quality.
                if (bitmap.Width < resizedBitmap.Width)
                {
                    button.Icon = new BitmapDrawable(App.GetResources(), bitmap);
                    resizedBitmap.Recycle();
                }
                else
                {
                    button.Icon = new BitmapDrawable(App.GetResources(), resizedBitmap);
                    // CreateBitmap can hand back the source object itself when the scale changes
                    // nothing, and recycling it then would destroy the bitmap just set as the
                    // icon.
                    if (!resizedBitmap.Equals(bitmap))
                    {
                        bitmap.Recycle();
                    }
                }

                return button;
            }
            catch (Exception ex)
            {
                // Any failure is reported, the decoded bitmap is freed if there is one, and the
                // icon is cleared below.
                Singleton<ExceptionManager>.Instance.HandleException(nameof(ViewExtensions), nameof(SetBitmapResized), ex);

                bitmap?.Recycle();
            }

            button.SetIconResource(0);
            return button;
        }

        /// <summary>
        /// The element is mapped to its icon resource id and then resized like any other resource.
        /// </summary>
        public static T SetBitmapResized<T>(this T imageview, Element element, int newWidth, int newHeight)
            where T : ImageView => imageview.SetBitmapResized(Vision.GetIcon(element), newWidth, newHeight);

        /// <summary>
        /// The enum's numeric value is passed on directly as the resource id.
        /// </summary>
        public static T SetBitmapResized<T>(this T imageview, TypeOfWeapon typeOfWeapon, int newWidth, int newHeight)
            where T : ImageView => imageview.SetBitmapResized((int)typeOfWeapon, newWidth, newHeight);

        public static T SetImageResource<T>(this T imageview, Element element)
            where T : ImageView
        {
            imageview.SetImageResource(Vision.GetIcon(element));
            return imageview;
        }

        public static async Task<T> SetImageResourceAsync<T>(this T imageview, Element element)
            where T : ImageView
        {
            await imageview.SetImageResourceAsync(Vision.GetIcon(element));
            return imageview;
        }

        /// <summary>
        /// Decodes and scales synchronously on the calling thread before showing the result. Ids
        /// below 1 clear the image. A null decode falls back to SetImageResource with the raw id,
        /// so the view loads the resource itself.
        /// </summary>
        public static T SetBitmapResized<T>(this T imageview, int src, int newWidth, int newHeight)
            where T : ImageView
        {
            if (imageview is null)
            {
                return imageview;
            }

            if (src < 1)
            {
                imageview.SetImageResource(0);
                return imageview;
            }

            Bitmap? bitmap = null;
            try
            {
                bitmap = BitmapFactory.DecodeResource(App.GetResources(), src);
                if (bitmap is null)
                {
                    imageview.SetImageResource(src);
                    return imageview;
                }

                var width = bitmap.Width;
                var height = bitmap.Height;
                var scaleWidth = ((float)newWidth) / width;
                var scaleHeight = ((float)newHeight) / height;

                // CREATE A MATRIX FOR THE MANIPULATION
                var matrix = new Matrix();

                // RESIZE THE BIT MAP
                matrix.PostScale(scaleWidth, scaleHeight);
                var resizedBitmap = Bitmap.CreateBitmap(bitmap, 0, 0, width, height, matrix, false);

                // IF source is smaller than what we need, we gotta display sharper version of it, that's why we return the original bitmap.
                // otherwise there will be a loss in quality.
                if (bitmap.Width < resizedBitmap.Width)
                {
                    // Worked case: a 64-pixel-wide source asked for 96 gives a scale of 1.5, so
                    // the 96-wide copy is wider; it is recycled and the original is shown. A
                    // 128-wide source asked for 96 gives 0.75, so the scaled copy is shown and the
                    // original is freed.
                    imageview.SetImageBitmap(bitmap);
                    resizedBitmap.Recycle();
                }
                else
                {
                    imageview.SetImageBitmap(resizedBitmap);
                    if (!resizedBitmap.Equals(bitmap))
                    {
                        bitmap.Recycle();
                    }
                }

                return imageview;
            }
            catch (Exception ex)
            {
                Singleton<ExceptionManager>.Instance.HandleException(nameof(ViewExtensions), nameof(SetBitmapResized), ex);

                // TryRecycle accepts a null bitmap, which is what it gets when decoding itself
                // threw.
                bitmap.TryRecycle("Resized Icon");
            }

            imageview.SetImageResource(0);
            return imageview;
        }

        /// <summary>
        /// Decodes at full size with no scaling. A null result lets the view load the id itself,
        /// and any exception ends with the image cleared.
        /// </summary>
        public static async Task<T> SetImageResourceAsync<T>(this T imageview, int src)
            where T : ImageView
        {
            if (imageview is null)
            {
                return imageview;
            }

            if (src < 1)
            {
                imageview.SetImageResource(0);
                return imageview;
            }

            Bitmap? bitmap = null;
            try
            {
                bitmap = await BitmapFactory.DecodeResourceAsync(App.GetResources(), src);
                if (bitmap is null)
                {
                    imageview.SetImageResource(src);
                    return imageview;
                }

                imageview.SetImageBitmap(bitmap);
                return imageview;
            }
            catch (Exception ex)
            {
                Singleton<ExceptionManager>.Instance.HandleException(nameof(ViewExtensions), nameof(SetImageResourceAsync), ex);

                bitmap.TryRecycle("Resized Icon");
            }

            imageview.SetImageResource(0);
            return imageview;
        }

        /// <summary>
        /// Returns the scaled bitmap without touching any view, or null when anything fails. A null
        /// decode also counts as a failure, because reading Width inside the task then throws and
        /// lands in the catch. Options, when given, are passed to the decode.
        /// </summary>
        public static async Task<Bitmap> GetResizedBitmapAsync(int src, int newWidth, int newHeight, BitmapFactory.Options? options = null)
        {
            Bitmap? bitmap = null;
            try
            {
                // Use Task.Run to perform the resizing calculations on a background thread
                bitmap = await Task.Run(async () =>
                {
                    var decodedBitmap = options is null ? await BitmapFactory.DecodeResourceAsync(App.GetResources(), src) : await BitmapFactory.DecodeResourceAsync(App.GetResources(), src, options);
                    var width = decodedBitmap.Width;
                    var height = decodedBitmap.Height;
                    var scaleWidth = ((float)newWidth) / width;
                    var scaleHeight = ((float)newHeight) / height;

                    // CREATE A MATRIX FOR THE MANIPULATION
                    var matrix = new Matrix();

                    // RESIZE THE BIT MAP
                    matrix.PostScale(scaleWidth, scaleHeight);
                    var resizedBitmap = Bitmap.CreateBitmap(decodedBitmap, 0, 0, width, height, matrix, false);

                    // IF source is smaller than what we need, we gotta display a sharper version of it, that's why we return the original bitmap.
                    // otherwise there will be a loss in quality.
                    if (decodedBitmap.Width < resizedBitmap.Width)
                    {
                        resizedBitmap.Recycle();
                        return decodedBitmap;
                    }
                    else
                    {
                        if (!resizedBitmap.Equals(decodedBitmap))
                        {
                            decodedBitmap.Recycle();
                        }
                        return resizedBitmap;
                    }
                });
            }
            catch (Exception ex)
            {
                // bitmap is still null here, because the assignment never completes when the task
                // throws, so this TryRecycle call only logs.
                Singleton<ExceptionManager>.Instance.HandleException(nameof(ViewExtensions), "SetResizedImageResourceAsync", ex);
                bitmap.TryRecycle("Resized Icon");
            }

            return bitmap;
        }


        /// <summary>
        /// Same decode-and-scale work as GetResizedBitmapAsync, but the view is updated after the
        /// await rather than inside Task.Run. Ids below 1 clear the image, and failures are logged
        /// and clear it too.
        /// </summary>
        public static async Task<T> SetResizedImageResourceAsync<T>(this T imageview, int src, int newWidth, int newHeight)
            where T : ImageView
        {
            if (imageview is null)
            {
                return imageview;
            }

            if (src < 1)
            {
                imageview.SetImageResource(0);
                return imageview;
            }

            Bitmap? bitmap = null;
            try
            {
                // Use Task.Run to perform the resizing calculations on a background thread
                bitmap = await Task.Run(async () =>
                {
                    var decodedBitmap = await BitmapFactory.DecodeResourceAsync(App.GetResources(), src);
                    var width = decodedBitmap.Width;
                    var height = decodedBitmap.Height;
                    var scaleWidth = ((float)newWidth) / width;
                    var scaleHeight = ((float)newHeight) / height;

                    // CREATE A MATRIX FOR THE MANIPULATION
                    var matrix = new Matrix();

                    // RESIZE THE BIT MAP
                    matrix.PostScale(scaleWidth, scaleHeight);
                    var resizedBitmap = Bitmap.CreateBitmap(decodedBitmap, 0, 0, width, height, matrix, false);

                    // IF source is smaller than what we need, we gotta display a sharper version of it, that's why we return the original bitmap.
                    // otherwise there will be a loss in quality.
                    if (decodedBitmap.Width < resizedBitmap.Width)
                    {
                        resizedBitmap.Recycle();
                        return decodedBitmap;
                    }
                    else
                    {
                        if (!resizedBitmap.Equals(decodedBitmap))
                        {
                            decodedBitmap.Recycle();
                        }
                        return resizedBitmap;
                    }
                });

                if (bitmap is null)
                {
                    imageview.SetImageResource(src);
                    return imageview;
                }

                imageview.SetImageBitmap(bitmap);
                return imageview;
            }
            catch (Exception ex)
            {
                Singleton<ExceptionManager>.Instance.HandleException(nameof(ViewExtensions), nameof(SetResizedImageResourceAsync), ex);

                bitmap.TryRecycle("Resize Icon");
            }

            imageview.SetImageResource(0);
            return imageview;
        }


        /// <summary>
        /// Decodes into the memory of an existing bitmap: InBitmap names the bitmap to overwrite,
        /// and subsampling is chosen from the requested width and height.
        /// </summary>
        public static async Task<Bitmap> ReuseBitmap(Bitmap? bitmap, int src, int width, int height)
        {
            BitmapFactory.Options options = new()
            {
                InMutable = true, // to reuse the bitmap object we need to remove the default setting BitmapFactory.Options.inMutable.
                InBitmap = bitmap
            };

            bitmap = await BitmapExtensions.DecodeBitmapFromResource(src, width, height, options);
            return bitmap;
        }

        /// <summary>
        /// Two-pass decode: the first call with InJustDecodeBounds only fills OutWidth and
        /// OutHeight, which pick a sample size, and the second call decodes the pixels at that
        /// reduced size. The caller's options object is changed in place and left with
        /// InJustDecodeBounds false.
        /// </summary>
        public static async Task<Bitmap> DecodeBitmapFromResource(int src, int requestedWidth, int requestedHeight, BitmapFactory.Options options)
        {
            options.InJustDecodeBounds = true;
            await BitmapFactory.DecodeResourceAsync(App.GetResources(), src, options);

            options.InSampleSize = await CalculateInSampleSize(options, requestedWidth, requestedHeight);
            options.InJustDecodeBounds = false;

            return await BitmapFactory.DecodeResourceAsync(App.GetResources(), src, options);
        }

        /// <summary>
        /// Doubles the sample size while the halved source, divided by it, still exceeds the
        /// request on both sides, so the decoded image never falls below the request. Example:
        /// 2000x1000 asked for 200x200 gives halves of 1000x500. These pass at 1, 500 and 250 pass
        /// at 2, and 250 and 125 fail at 4, so the result is 4 and the decode is 500x250. A source
        /// already within the request keeps 1.
        /// </summary>
        static Task<int> CalculateInSampleSize(BitmapFactory.Options options, int requestedWidth, int requestedHeight)
        {
            int height = options.OutHeight;
            int width = options.OutWidth;
            int inSampleSize = 1;

            if (height > requestedHeight || width > requestedWidth)
            {
                int halfHeight = height / 2;
                int halfWidth = width / 2;

                while ((halfHeight / inSampleSize) > requestedHeight && (halfWidth / inSampleSize) > requestedWidth)
                {
                    inSampleSize *= 2;
                }
            }

            return Task.FromResult(inSampleSize);
        }

        /// <summary>
        /// Decodes a fresh mutable bitmap when there is nothing usable to reuse, otherwise decodes
        /// into the given one. Callers should use the returned object, since it can differ from the
        /// one passed in.
        /// </summary>
        public static async Task<Bitmap> GetBitmap(this Bitmap? bitmap, int src, string identifier)
        {
            if (bitmap is null || bitmap.IsRecycled)
            {
                bitmap = await GetNewBitmap(src, identifier);
            }
            else
            {
                bitmap = await ReuseBitmap(bitmap, src, identifier);
            }

            return bitmap;
        }

        public static async Task<Bitmap> GetNewBitmap(int src, string identifier)
        {
            // InMutable makes the result usable as an InBitmap target on a later GetBitmap call.
            var bitmap = await BitmapFactory.DecodeResourceAsync(App.GetResources(), src, new BitmapFactory.Options() { InMutable = true });
            EventLogger.Log(nameof(BitmapExtensions), $"Creating a new Bitmap to be used for {identifier}", ConsoleColor.White);
            return bitmap;
        }

        /// <summary>
        /// If decoding into the old bitmap throws, that bitmap is recycled and a new one is decoded
        /// instead, with the identifier marked as a failed reuse in the log.
        /// </summary>
        public static async Task<Bitmap> ReuseBitmap(Bitmap? bitmap, int src, string identifier)
        {
            try
            {
                bitmap = await BitmapFactory.DecodeResourceAsync(App.GetResources(), src, new BitmapFactory.Options() { InMutable = true, InBitmap = bitmap });
                EventLogger.Log(nameof(BitmapExtensions), $"Reusing Bitmap object for {identifier}.", ConsoleColor.White);
                return bitmap;
            }
            catch (Exception ex)
            {
                EventLogger.Log(nameof(BitmapExtensions), $"Failed to reuse Bitmap object that was used for {identifier}.", ConsoleColor.Red);
                EventLogger.Log(nameof(BitmapExtensions), ex?.Message, ConsoleColor.White);
                bitmap.TryRecycle(identifier);
                return await GetNewBitmap(src, $"{identifier} (Failed to reuse).");
            }
        }

        /// <summary>
        /// Returns true when the bitmap is null or already recycled, as well as when recycling
        /// succeeds; false comes only from an exception thrown by Recycle. Each outcome is logged
        /// under the identifier.
        /// </summary>
        public static bool TryRecycle(this Bitmap? bitmap, string identifier = "Unknown")
        {
            if (bitmap is null)
            {
                EventLogger.Log(nameof(BitmapExtensions), $"Bitmap object that was used for {identifier} could not be recycled because it was null.", ConsoleColor.Red);
            }
            else if (bitmap.IsRecycled)
            {
                EventLogger.Log(nameof(BitmapExtensions), $"Bitmap object that was used for {identifier} could not be recycled because it had already been recycled", ConsoleColor.Red);
            }
            else
            {
                try
                {
                    bitmap.Recycle();
                    EventLogger.Log(nameof(BitmapExtensions), $"Recycled a bitmap object that was used for {identifier}.", ConsoleColor.White);
                }
                catch (NullReferenceException)
                {
                    EventLogger.Log(nameof(BitmapExtensions), $"Bitmap object that was used for {identifier} could not be recycled because it was null.", ConsoleColor.Red);
                    return false;
                }
                catch (Exception ex)
                {
                    EventLogger.Log(nameof(BitmapExtensions), $"Failed to recycle a bitmap object that was used for {identifier} because {ex?.Message ?? "Unknown"}.", ConsoleColor.Red);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Only a BitmapDrawable is handled: its bitmap is recycled and the drawable then removed,
        /// so the view does not keep drawing a recycled bitmap. Returns false for a null view or
        /// any other drawable type.
        /// </summary>
        public static bool TryRecycle(this ImageView? imageview, string identifier)
        {
            if (imageview?.Drawable is BitmapDrawable drawable)
            {
                var recycled = drawable.Bitmap.TryRecycle(identifier);
                imageview.SetImageDrawable(null);
                return recycled;
            }

            return false;
        }
    }
}
