/*
 * Shows a bottom sheet reporting a crash, with a fixed title and icon, the cause text and a
 * description of the actions taken. Both strings travel through Arguments, are read in OnCreate
 * and are written into the views in OnViewCreated. The dialog has no buttons or events of its own.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Dialogs.Abstract;
using System;

namespace GenshinAssistant.Views.Dialogs.Alerts
{
    internal class ExceptionDialog : BaseDialogHeaderBottomSheet
    {
        private string _exception;
        private string _actionsTaken;

        /// <summary>
        /// The title and icon are fixed. Only the exception text and the actions-taken text come
        /// from the caller.
        /// </summary>
        public static ExceptionDialog CreateInstance(string exception, string actionsTaken)
        {
            var dialog = new ExceptionDialog();
            var arguments = new Bundle();
            arguments.PutInt("Layout", Resource.Layout.layout_dialog_exception);
            arguments.PutString("Title", "We Crashed 😢");
            arguments.PutInt("Icon", Resource.Drawable.ic_crashed);
            arguments.PutString("Exception", exception);
            arguments.PutString("Actions Taken", actionsTaken);
            dialog.Arguments = arguments;
            return dialog;
        }

        #region Android Life Cycle
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _exception = Arguments.GetString("Exception");
            _actionsTaken = Arguments.GetString("Actions Taken");
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.content_exception);
            HideContentContainer();
            return view;
        }

        
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // This call only applies the font to the static heading. The returned view is not
            // kept.
            view.FindViewById<TextView>(Resource.Id.layout_exception_textview_title_exception).ToFont();

            view.FindViewById<TextView>(Resource.Id.layout_exception_textview_exception_message)
                .SetText($"Cause: {(_exception is null ? Resources.GetString(Resource.String.unknown_cause) : _exception)}").ToFont();
            view.FindViewById<TextView>(Resource.Id.layout_exception_textview_action_message)
                .SetText(_actionsTaken).ToFont();

            // Reveals the content that was hidden in OnCreateView once all three text views are
            // filled.
            ShowContentContainer();
        }
        #endregion
    }
}
