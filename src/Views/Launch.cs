/*
 * Helpers that build an explicit Intent for an activity type, set task flags, attach extras and
 * start it. The generic overloads differ mainly in flags: most use ClearTop with NewTask, while
 * ActivityNewTask uses NewTask with MultipleTask. Every overload except Activity(context, intent)
 * and Activity<TActivity>(context) calls ActivityTransition after starting.
 */
namespace GenshinAssistant.Views;

using Android.Content;
using Android.OS;
using AndroidX.AppCompat.App;

internal static partial class Launch
{
    public static void Activity(Context context, Intent intent)
    {
        context.StartActivity(intent);
    }

    public static void Activity<TActivity>(Context context)
        where TActivity : AppCompatActivity
    {
        var intent = new Intent(context, typeof(TActivity));
        // NewTask lets a context that isn't an activity start the activity. ClearTop finishes the
        // activities above an existing instance of the target, so that instance comes back to the
        // front.
        intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
        context.StartActivity(intent);
    }

    public static void Activity<TActivity, TValue>(Context context, params KeyValuePair<string, TValue>[] values)
        where TActivity : AppCompatActivity
    {
        var intent = new Intent(context, typeof(TActivity));
        intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);

        Activity<TValue>(context, intent, values);
    }

    public static void ActivityNewTask<TActivity, TValue>(Context context, params KeyValuePair<string, TValue>[] values)
        where TActivity : AppCompatActivity
    {
        var intent = new Intent(context, typeof(TActivity));
        // MultipleTask combined with NewTask starts a new task even when one for this activity
        // already exists.
        intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.MultipleTask);

        Activity<TValue>(context, intent, values);
    }


    public static void ActivityClearTop<TActivity, TValue>(Context context, params KeyValuePair<string, TValue>[] values)
        where TActivity : AppCompatActivity
    {
        var intent = new Intent(context, typeof(TActivity));
        intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
        Activity<TValue>(context, intent, values);
    }


    public static void ActivityWithBundle<T>(Context context, string key, Bundle bundle)
        where T : AppCompatActivity
    {
        var intent = new Intent(context, typeof(T));
        intent.PutExtra(key, bundle);
        intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);

        context.StartActivity(intent);

        ActivityTransition(context);
    }

    /// <summary>
    /// Each pair becomes a string entry in one nested Bundle stored under key. When a key is
    /// repeated, the last value wins.
    /// </summary>
    public static void ActivityWithBundle<T>(Context context, string key, params KeyValuePair<string, string>[] values)
         where T : AppCompatActivity
    {
        var intent = new Intent(context, typeof(T));

        var bundle = new Bundle();
        foreach (var value in values)
        {
            bundle.PutString(value.Key, value.Value);
        }

        intent.PutExtra(key, bundle);
        intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);

        context.StartActivity(intent);

        ActivityTransition(context);
    }


    private static void Activity<TValue>(Context context, Intent intent, params KeyValuePair<string, TValue>[] values)
    {
        foreach (var value in values)
        {
            // Integers stay int extras, so the receiver can read them as ints. Every other value
            // goes in as its ToString text, and a null value goes in as a null string.
            if (value.Value is int number)
                intent.PutExtra(value.Key, number);
            else
                intent.PutExtra(value.Key, value.Value?.ToString());
        }

        context.StartActivity(intent);

        ActivityTransition(context);
    }

    private static void ActivityTransition(Context context)
    {

    }
}
