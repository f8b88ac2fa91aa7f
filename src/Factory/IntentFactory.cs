/*
 * Builds Intents for the app's activities and packs the inputs into string-keyed extras. The
 * target activity must read these back with exactly the same key strings, spaces included.
 * DailyCheckIn opens the web view on the configured check-in address, and EntitySelectorIntent
 * carries the selector's items, current selection and menu options. SetEmptyListInfoToIntent adds
 * empty-list text, a button label and an icon to an intent that already exists.
 */
using Android.Content;
using GenshinAssistant.Constants;
using GenshinAssistant.Enums;
using GenshinAssistant.Models.Structures;
using GenshinAssistant.Views.Activities;

namespace GenshinAssistant.Factory
{
    static class IntentFactory
    {
        public static Intent DailyCheckIn(Context context)
        {
            Intent intent = new Intent(context, typeof(WebViewActivity));
            intent.PutExtra("Title", context.GetString(Resource.String.daily_check_in_title));
            intent.PutExtra("URL", Config.GetDailyCheckInURL());
            // NewTask lets the intent start from a non-activity context. ClearTop closes any
            // activities above an existing web view in the task instead of stacking another one.
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
            return intent;
        }

        public static Intent EntitySelectorIntent(
            Context context,
            string title,
            string typeOfEntity,
            int amount,
            string[] items,
            string[] selected,
            string feature,
            EntityListMenuItems menuItems)
        {
            Intent intent = new (context, typeof(EntitySelectorActivity));

            intent.PutExtra("Type Of Entity", typeOfEntity);
            intent.PutExtra("Title", title);
            intent.PutExtra("Amount", amount);
            intent.PutExtra("Items", items);
            intent.PutExtra("Selected", selected);
            intent.PutExtra("Feature", feature);
            intent.PutExtra("Menu Item Inventory", menuItems.Inventory);
            intent.PutExtra("Menu Item Selected", menuItems.Selected);
            intent.PutExtra("Menu Item Toggle Layout", menuItems.ToggleLayout);

            return intent;
        }

        /// <summary>
        /// Returns the same intent, so it can be chained onto an intent from this factory.
        /// </summary>
        public static Intent SetEmptyListInfoToIntent(this Intent intent, string text, string button, int icon)
        {
            intent.PutExtra("Empty List Text", text);
            intent.PutExtra("Empty List Button Text", button);
            intent.PutExtra("Empty List Button Icon", icon);
            return intent;
        }
    }
}
