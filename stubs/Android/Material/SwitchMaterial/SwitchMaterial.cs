// Stand-in for Material Components: Google.Android.Material.SwitchMaterial.SwitchMaterial.
using Android.Content;

namespace Google.Android.Material.SwitchMaterial
{
    public class SwitchMaterial : AndroidX.AppCompat.Widget.SwitchCompat
    {
        public SwitchMaterial(Context context) : base(context)
        {
        }
    }
}
