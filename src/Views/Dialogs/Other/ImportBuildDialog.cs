/*
 * A dialog fragment whose lifecycle overrides only forward to BaseDialogFragment, so its layout
 * and behaviour come entirely from that base class.
 */
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Services;
using GenshinAssistant.Views.Dialogs.Abstract;
using Google.Android.Material.Button;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;

namespace GenshinAssistant.Views.Dialogs.Other {
    class ImportBuildDialog : BaseDialogFragment {
        /// <summary>
        /// Returns a plain instance with no Arguments bundle attached, so nothing in its lifecycle
        /// can read arguments.
        /// </summary>
        public static ImportBuildDialog CreateInstance() {
            return new ImportBuildDialog(); 
        }

        public override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState) {
            base.OnViewCreated(view, savedInstanceState);
        }
    }
}
