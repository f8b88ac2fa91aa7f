/*
 * Opens the build picker dialog for a character and, once a build is picked, starts BuildActivity
 * with that character and build. The local handlers unhook themselves and dismiss the dialog when
 * it exits.
 */
namespace GenshinAssistant.Views;

using Android.OS;
using AppDomain.Models.Entities;
using Extensions;
using Views.Dialogs.Input;

internal static class DialogLauncher
{
    public static void CharacterBuildsPickerDialog(Activities.Abstract.BaseActivity activity, Character character)
    {
        var arguments = new Bundle().PutCharacter(character);

        var dialog = BuildPickerDialog.CreateInstance(arguments);

        dialog.ItemClick += CbOnItemClick;
        dialog.Exit += CbOnExit;
        dialog.Show(activity);

        void CbOnItemClick(Character character, AppDomain.Models.Builds.CharacterBuild build)
        {
            OnItemClick(character, build);
            // Picking a build also ends the dialog through the exit path.
            dialog.InvokeOnExit();
        }

        void CbOnExit()
        {
            // Removing both handlers before dismissing keeps the dialog from holding these
            // closures and the activity they capture.
            dialog.ItemClick -= CbOnItemClick;
            dialog.Exit -= CbOnExit;
            dialog.DismissAllowingStateLoss();
        }

        void OnItemClick(Character character, AppDomain.Models.Builds.CharacterBuild build)
        {
            var b = new Bundle().PutCharacter(character);
            b.PutString("Build", build.TypeOfBuild);

            Launch.ActivityWithBundle<Activities.BuildActivity>(activity, "Bundle", b);
        }
    }
}
