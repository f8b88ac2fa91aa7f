/*
 * Shows the traveler's gender and vision pickers as dialog fragments and forwards the user's
 * choice or cancel to the callbacks. Each method returns early if a fragment with its tag already
 * exists, so a repeated call does not stack a second dialog. Local functions capture the dialog
 * instance and unhook both events before dismissing it.
 */
using AndroidX.Fragment.App;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Views.Dialogs.Input;
using System;

namespace GenshinAssistant.Views.Wrappers
{
    internal class TravelerDialogManager
    {
        public void ShowGenderDialog(FragmentManager manager, Action<Gender> chosenCallback, Action onCancelCallback)
        {
            const string FragmentTag = "TravelerGenderDialog";
            if (manager.FindFragmentByTag(FragmentTag) != null)
            {
                return;
            }

            TravelerGenderDialog dialogGender = TravelerGenderDialog.CreateInstance();

            // Runs the caller's callback first and then dismisses. Either callback may be null.
            void PickGender(Gender gender)
            {
                chosenCallback?.Invoke(gender);
                OnDismissDialog();
            }
            void CancelDialog()
            {
                onCancelCallback?.Invoke();
                OnDismissDialog();
            }
            // Detaches both handlers before dismissing, so neither callback can fire again for
            // this instance. DismissAllowingStateLoss lets this run even after the host has saved
            // its state.
            void OnDismissDialog()
            {
                dialogGender.ChosenGender -= PickGender;
                dialogGender.Exit -= CancelDialog;
                dialogGender.DismissAllowingStateLoss();
            }

            dialogGender.ChosenGender += PickGender;
            dialogGender.Exit += CancelDialog;
            // The same tag is checked at the start of the method and blocks a second dialog while
            // this one is in the manager.
            dialogGender.Show(manager, FragmentTag);
        }

        /// <summary>
        /// Works the same way as ShowGenderDialog, with a title passed to the dialog and an Element
        /// reported instead of a Gender.
        /// </summary>
        public void ShowVisionDialog(FragmentManager manager, string title, Action<Element> chosenCallback, Action onCancelCallback)
        {
            const string FragmentTag = "TravelerVisionDialog";
            if (manager.FindFragmentByTag(FragmentTag) != null)
            {
                return;
            }

            TravelerVisionDialog dialogVision = TravelerVisionDialog.CreateInstance(title);

            void PickVision(Element element)
            {
                chosenCallback?.Invoke(element);
                OnDismissDialog();
            }
            void CancelDialog()
            {
                onCancelCallback?.Invoke();
                OnDismissDialog();
            }
            void OnDismissDialog()
            {
                dialogVision.ChosenElement -= PickVision;
                dialogVision.Exit -= CancelDialog;
                dialogVision.DismissAllowingStateLoss();
            }

            dialogVision.ChosenElement += PickVision;
            dialogVision.Exit += CancelDialog;
            dialogVision.Show(manager, FragmentTag);
        }
    }
}
