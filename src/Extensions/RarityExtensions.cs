/*
 * Maps a rarity, given as an int or read from an IRarity, to one of four drawable families: stars,
 * backgrounds, banners and cards. It applies the drawable either as an ImageView source or as a
 * View background. Every setter returns the view it was given, so calls can be chained. The
 * IRarity overloads hand the Rarity value to the int versions. Out-of-range values fall back to
 * the rarity-1 drawable, except in the star setter.
 */
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.Enums;

namespace GenshinAssistant.Extensions
{
    static class RarityExtensions
    {
        public static ImageView SetRarityStars(this ImageView imageview, int rarity)
        {
            // Only 1 through 5 have star drawables. Any other value, such as 0 or 6, passes
            // resource id 0, which leaves the ImageView with no image.
            switch (rarity)
            {
                case 1: { imageview.SetImageResource(Resource.Drawable.star_1); } break;
                case 2: { imageview.SetImageResource(Resource.Drawable.star_2); } break;
                case 3: { imageview.SetImageResource(Resource.Drawable.star_3); } break;
                case 4: { imageview.SetImageResource(Resource.Drawable.star_4); } break;
                case 5: { imageview.SetImageResource(Resource.Drawable.star_5); } break;
                default: { imageview.SetImageResource(0); } break;
            }

            return imageview;
        }

        public static ImageView SetRarityStars(this ImageView imageview, IRarity entity)
        {
            // A null entity leaves the current image as it is instead of clearing it.
            return entity is null ? imageview : imageview.SetRarityStars(entity.Rarity);
        }

        public static ImageView SetRarityBackgroundSRC(this ImageView imageview, int rarity)
        {
            // Rarity 1 and any unlisted value, such as 0 or 7, share the rarity-1 background.
            switch (rarity)
            {
                case 5: { imageview.SetImageResource(Resource.Drawable.background_rarity_5); } break;
                case 4: { imageview.SetImageResource(Resource.Drawable.background_rarity_4); } break;
                case 3: { imageview.SetImageResource(Resource.Drawable.background_rarity_3); } break;
                case 2: { imageview.SetImageResource(Resource.Drawable.background_rarity_2); } break;
                default: { imageview.SetImageResource(Resource.Drawable.background_rarity_1); } break;
            }

            return imageview;
        }

        /// <summary>
        /// Uses the same rarity-to-drawable mapping as SetRarityBackgroundSRC, but hands the
        /// drawable and the dimension resource to SetImageResized instead of setting the image
        /// directly.
        /// </summary>
        public static ImageView SetRarityBackgroundSRCResized(this ImageView imageview, int rarity, int dimensionResource)
        {
            switch (rarity)
            {
                case 5: { imageview.SetImageResized(Resource.Drawable.background_rarity_5, dimensionResource); } break;
                case 4: { imageview.SetImageResized(Resource.Drawable.background_rarity_4, dimensionResource); } break;
                case 3: { imageview.SetImageResized(Resource.Drawable.background_rarity_3, dimensionResource); } break;
                case 2: { imageview.SetImageResized(Resource.Drawable.background_rarity_2, dimensionResource); } break;
                default: { imageview.SetImageResized(Resource.Drawable.background_rarity_1, dimensionResource); } break;
            }

            return imageview;
        }

        public static ImageView SetRarityBackgroundSRC(this ImageView imageview, IRarity entity)
        {
            return entity is null ? imageview : imageview.SetRarityBackgroundSRC(entity.Rarity);
        }

        public static ImageView SetRarityBackgroundSRCResized(this ImageView imageview, IRarity entity, int dimensionResource)
        {
            return entity is null ? imageview : imageview.SetRarityBackgroundSRCResized(entity.Rarity, dimensionResource);
        }

        public static ImageView SetRarityBannerSRC(this ImageView imageview, int rarity)
        {
            // The banner drawables follow the same scheme: 2 to 5 pick their own drawable, and
            // everything else gets banner_rarity_1.
            switch (rarity)
            {
                case 5: { imageview.SetImageResource(Resource.Drawable.banner_rarity_5); } break;
                case 4: { imageview.SetImageResource(Resource.Drawable.banner_rarity_4); } break;
                case 3: { imageview.SetImageResource(Resource.Drawable.banner_rarity_3); } break;
                case 2: { imageview.SetImageResource(Resource.Drawable.banner_rarity_2); } break;
                default: { imageview.SetImageResource(Resource.Drawable.banner_rarity_1); } break;
            }

            return imageview;
        }

        public static ImageView SetRarityBannerSRC(this ImageView imageview, IRarity entity)
        {
            return entity is null ? imageview : imageview.SetRarityBannerSRC(entity.Rarity);
        }

        /// <summary>
        /// Grid layouts get the banner drawable, and every other RecyclerLayout value gets the
        /// plain background. In both cases the result comes back through the int overloads above.
        /// </summary>
        public static ImageView SetRarityBackgroundSRC(this ImageView imageview, int rarity, RecyclerLayout layout)
        {
            if (layout == RecyclerLayout.Grid)
                SetRarityBannerSRC(imageview, rarity);
            else
                SetRarityBackgroundSRC(imageview, rarity);
            return imageview;
        }

        public static ImageView SetRarityBackgroundSRC(this ImageView imageview, IRarity entity, RecyclerLayout layout)
        {
            // The entity must not be null here, because its Rarity is read with no guard, unlike
            // the overloads that return early.
            return imageview.SetRarityBackgroundSRC(entity.Rarity, layout);
        }

        public static ImageView SetRarityCardBackgroundSRC(this ImageView imageview, IRarity entity)
        {
            // The entity must not be null here either, since Rarity is read directly.
            return imageview.SetRarityCardBackgroundSRC(entity.Rarity);
        }

        /// <summary>
        /// Card backgrounds exist for 2 to 5; rarity 1 and all unlisted values use
        /// card_background_1.
        /// </summary>
        public static ImageView SetRarityCardBackgroundSRC(this ImageView imageview, int rarity)
        {
            switch (rarity)
            {
                case 2: { imageview.SetImageResource(Resource.Drawable.card_background_2); } break;
                case 3: { imageview.SetImageResource(Resource.Drawable.card_background_3); } break;
                case 4: { imageview.SetImageResource(Resource.Drawable.card_background_4); } break;
                case 5: { imageview.SetImageResource(Resource.Drawable.card_background_5); } break;
                default: { imageview.SetImageResource(Resource.Drawable.card_background_1); } break;
            }

            return imageview;
        }

        /// <summary>
        /// Sets the rarity drawable as the view's background rather than as an image source, so
        /// this works on any View.
        /// </summary>
        public static View SetRarityToBackground(this View view, int rarity)
        {
            switch (rarity)
            {
                case 2: { view.SetBackgroundResource(Resource.Drawable.background_rarity_2); } break;
                case 3: { view.SetBackgroundResource(Resource.Drawable.background_rarity_3); } break;
                case 4: { view.SetBackgroundResource(Resource.Drawable.background_rarity_4); } break;
                case 5: { view.SetBackgroundResource(Resource.Drawable.background_rarity_5); } break;
                default: { view.SetBackgroundResource(Resource.Drawable.background_rarity_1); } break;
            }

            return view;
        }

        /// <summary>
        /// The generic type hands the caller's own view type back for chaining, with the banner
        /// drawable set as the background.
        /// </summary>
        public static T SetRarityBanner<T>(this T view, int rarity) where T : View
        {
            switch (rarity)
            {
                case 5: { view.SetBackgroundResource(Resource.Drawable.banner_rarity_5); } break;
                case 4: { view.SetBackgroundResource(Resource.Drawable.banner_rarity_4); } break;
                case 3: { view.SetBackgroundResource(Resource.Drawable.banner_rarity_3); } break;
                case 2: { view.SetBackgroundResource(Resource.Drawable.banner_rarity_2); } break;
                default: { view.SetBackgroundResource(Resource.Drawable.banner_rarity_1); } break;
            }
            return view;
        }

        public static View SetRarityToBackground(this View view, IRarity entity)
        {
            // The entity must not be null, because its Rarity is read directly.
            return view.SetRarityToBackground(entity.Rarity);
        }
    }
}
