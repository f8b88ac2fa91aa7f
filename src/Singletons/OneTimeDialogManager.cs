/*
 * Shows a feature's disclaimer in a confirmation dialog unless that feature's preference flag is
 * already set. The flag is stored only when the user confirms, so closing the dialog without
 * confirming lets it appear again on the next call.
 */
using GenshinAssistant.Models.Other;

using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Alerts;

namespace GenshinAssistant.Singletons;

internal class OneTimeDialogManager : Singleton<OneTimeDialogManager>
{
    public void DailyCheckInDisclaimerDialog(BaseActivity activity)
    {
        if (Prefs.Instance.GetBool(Prefs.Key.OneTimeDialogDisclaimerDailyCheckIn))
        {
            return;
        }

        ShowDialog(activity, Disclaimers.DailyCheckInDisclaimer, Prefs.Key.OneTimeDialogDisclaimerDailyCheckIn);
    }

    public void MapDisclaimerDialog(BaseActivity activity)
    {
        if (Prefs.Instance.GetBool(Prefs.Key.OneTimeDialogDisclaimerMap))
        {
            return;
        }

        ShowDialog(activity, Disclaimers.MapDisclaimer, Prefs.Key.OneTimeDialogDisclaimerMap);
    }

    public void ResinTrackerDisclaimerDialog(BaseActivity activity)
    {
        if (Prefs.Instance.GetBool(Prefs.Key.OneTimeDialogDisclaimerResinTracker))
        {
            return;
        }

        ShowDialog(activity, Disclaimers.ResinTrackerDisclaimer, Prefs.Key.OneTimeDialogDisclaimerResinTracker);
    }

    private void ShowDialog(BaseActivity activity, string message, Prefs.Key key)
    {
        // The handlers are local functions that capture this dialog and key. OnExit unsubscribes
        // both handlers, so nothing stays attached after the dialog closes.
        var dialog = ConfirmationDialog.CreateInstance("About this feature...", message, true);

        void OnConfirm()
        {
            // Confirm runs the exit path first, so unsubscribing and dismissal happen in one place
            // before the flag is stored.
            dialog.InvokeOnExit();

            Prefs.Instance.StoreBool(key, true);
        }

        void OnExit()
        {
            dialog.Confirm -= OnConfirm;
            dialog.Exit -= OnExit;

            // Dismissing with state loss allowed lets the dialog close even after the activity has
            // saved its instance state.
            dialog.DismissAllowingStateLoss();
        }

        dialog.Confirm += OnConfirm;
        dialog.Exit += OnExit;

        dialog.Show(activity);
    }
}
