// Stand-in for Material Components: Google.Android.Material.Card.MaterialCardView, a card that can be checked.
using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace Google.Android.Material.Card
{
    public class MaterialCardView : AndroidX.CardView.Widget.CardView
    {
        private bool _checked;

        public MaterialCardView(Context context) : base(context)
        {
        }

        public bool Checkable { get; set; }

        public bool Checked
        {
            get => _checked;
            set
            {
                // Checkable is required, as in Material Components, but this stub has no enabled
                // check and no checked-change listener.
                if (_checked != value && Checkable)
                {
                    _checked = value;
                }
            }
        }

        public void Toggle()
        {
            Checked = !Checked;
        }

        internal override void Inflated(global::Android.Views.LayoutAttributes attributes)
        {
            base.Inflated(attributes);
            Checkable = attributes.GetBoolean("checkable", Checkable);
        }
    }
}
