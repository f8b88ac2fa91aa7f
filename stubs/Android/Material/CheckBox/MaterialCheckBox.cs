// Stand-in for Material Components: Google.Android.Material.CheckBox.MaterialCheckBox.
using Android.Content;

namespace Google.Android.Material.CheckBox
{
    public class MaterialCheckBox : AndroidX.AppCompat.Widget.AppCompatCheckBox
    {
        public MaterialCheckBox(Context context) : base(context)
        {
        }
    }
}
