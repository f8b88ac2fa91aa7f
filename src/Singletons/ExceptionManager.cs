/*
 * Logs caught exceptions, with their class and method names, to the event log and the error
 * tracker, and at startup checks for a stored crash report. The crash check first restarts the
 * resin tracker service if the launching intent asks for it. Then, if a crash report file exists,
 * it waits two seconds and shows an exception dialog on the main thread with the stored exception
 * and a text of the actions taken. The report is deleted once the dialog is shown.
 */
using Android.App;
using Android.Content;
using GenshinAssistant.Logger;
using GenshinAssistant.Persistance;
using GenshinAssistant.Services;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Dialogs.Alerts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace GenshinAssistant.Singletons
{
    internal class ExceptionManager : Singleton<ExceptionManager>
    {
        public void HandleException<T>(string methodName, Exception ex)
        {
            // Uses the simple type name, so classes with the same name in different namespaces are
            // logged alike.
            string className = typeof(T).Name;
            EventLogger.Log(this, $"Exception\nIn Class: {className}\nIn Method: {methodName}\n\n{ex}");
            EventLogger.TrackError(ex,
                new KeyValuePair<string, string>("Class", className),
                new KeyValuePair<string, string>("Method", methodName));
        }

        public void HandleException(string className, string methodName, Exception ex)
        {
            EventLogger.Log(this, $"Exception\nIn Class: {className}\nIn Method: {methodName}\n\n{ex}");
            EventLogger.TrackError(ex,
                new KeyValuePair<string, string>("Class", className),
                new KeyValuePair<string, string>("Method", methodName));
        }

        public async Task CheckForCrash(MainActivity activity)
        {
            EventLogger.Log(this, "Checking for Crash");

            string actionsTaken = Resources.GetString(Resource.String.exception_dialog_assistant_actions_taken);
            string serviceStatus = "None";

            // A missing intent counts as no request. The extra is removed after starting the
            // service so that a later check on the same intent does not start it again.
            if (activity.Intent?.GetBooleanExtra("Resin Tracker", false) ?? false)
            {
                Intent service = new Intent(App.Instance, typeof(ResinService));
                service.PutExtra("Resin Tracker Args", "Resin Tracker Resume After Crash");
                activity.StartService(service);
                activity.Intent.RemoveExtra("Resin Tracker");

                serviceStatus = "Resin Tracker Resumed";
            }

            // The status is appended straight after the localized prefix with no separator, so the
            // text ends in "None" or "Resin Tracker Resumed".
            actionsTaken += serviceStatus;

            // Check if there's a file containing crash info
            var crashReport = DataStorage.GetFile<CrashReport>(Filename.CrashReport);

            if (crashReport == null)
            {
                EventLogger.Log(this, "No Crash Data");
                return;
            }

            await Task.Delay(2000);

            EventLogger.Log(this, "Found Crash Data");

            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                var dialog = ExceptionDialog.CreateInstance(crashReport.Exception, actionsTaken);
                dialog.Exit += CloseDialog;
                EventLogger.Log(this, "Showing Crash Dialog");
                dialog.Show(activity);

                // Deleting the report right after showing it means the next check finds no report
                // and the dialog does not appear again.
                DataStorage.DeleteFile(Filename.CrashReport);

                // The local handler unsubscribes itself before dismissing.
                // DismissAllowingStateLoss avoids the exception Android raises when the activity
                // state has already been saved.
                void CloseDialog()
                {
                    dialog.Exit -= CloseDialog;
                    dialog.DismissAllowingStateLoss();
                }
            });
        }
    }
}
