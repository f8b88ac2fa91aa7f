/*
 * Tells whether a dialog is showing by looking up a fragment in an activity's support fragment
 * manager by tag, given either as a string or as a type's simple name.
 */
using AndroidX.Fragment.App;
using GenshinAssistant.Views.Activities.Abstract;

namespace GenshinAssistant.Singletons
{
    internal class DialogManager : Singleton<DialogManager>
    {
        public bool IsActive<T>(BaseActivity activity) where T : Fragment
        {
            // The tag is the simple type name without namespace, so this matches only fragments
            // added under that exact tag.
            var dialog = activity.SupportFragmentManager.FindFragmentByTag(typeof(T).Name);

            return dialog != null;
        }

        public bool IsActive(BaseActivity activity, string name)
        {
            var dialog = activity.SupportFragmentManager.FindFragmentByTag(name);

            return dialog != null;
        }

        public Fragment GetDialogFragment(BaseActivity activity, string name)
        {
            return activity.SupportFragmentManager.FindFragmentByTag(name);
        }
    }
}
