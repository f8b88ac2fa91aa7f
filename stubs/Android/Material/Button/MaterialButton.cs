// Stand-in for Material Components: Google.Android.Material.Button.MaterialButton, a button with an icon.
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace Google.Android.Material.Button
{
    public class MaterialButton : AndroidX.AppCompat.Widget.AppCompatButton
    {
        public MaterialButton(Context context) : base(context)
        {
        }

        public Drawable Icon { get; set; }
        public ColorStateList IconTint { get; set; }

        /// <summary>The icon's drawable resource, or 0.</summary>
        public int IconResourceId => Icon?.ResourceId ?? 0;

        public void SetIconResource(int iconResourceId)
        {
            Icon = iconResourceId == 0 ? null : new Drawable { ResourceId = iconResourceId };
        }

        public void SetIconTintResource(int iconTintResourceId)
        {
            IconTint = ColorStateList.ValueOf(new global::Android.Graphics.Color(StandIn.ResourceTable.GetColor(iconTintResourceId)));
        }

        internal override void Inflated(global::Android.Views.LayoutAttributes attributes)
        {
            base.Inflated(attributes);
            // Only @drawable/ references set the icon here; Material Components also accepts
            // others, such as @mipmap/ ones.
            if (attributes.Get("icon") is string icon && icon.StartsWith("@drawable/"))
            {
                SetIconResource(attributes.GetResourceId("icon"));
            }
        }
    }
}
