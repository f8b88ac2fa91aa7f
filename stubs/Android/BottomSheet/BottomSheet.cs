// Stand-in for Material Components: Google.Android.Material.BottomSheet (BottomSheetDialogFragment, BottomSheetDialog,
// BottomSheetBehavior): a dialog that slides up from the bottom, kept by the phone like any dialog.
using Android.Content;
using AndroidX.AppCompat.App;

namespace Google.Android.Material.BottomSheet
{
    public class BottomSheetBehavior : Java.Lang.Object
    {
        public const int StateExpanded = 3;
        public const int StateCollapsed = 4;

        public int State { get; set; } = StateCollapsed;
    }

    public class BottomSheetDialog : AppCompatDialog
    {
        public BottomSheetDialog(Context context, int theme) : base(context, theme) { }

        public BottomSheetBehavior Behavior { get; } = new BottomSheetBehavior();
    }

    public class BottomSheetDialogFragment : AppCompatDialogFragment
    {
        public override global::Android.App.Dialog OnCreateDialog(global::Android.OS.Bundle savedInstanceState) =>
            new BottomSheetDialog(RequireContext(), Theme);
    }
}
