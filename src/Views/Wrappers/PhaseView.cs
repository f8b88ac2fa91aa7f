/*
 * Shows progress through six phases as six icons. SetPhase stores the number in CurrentPhase and
 * tints icons 1 through that number with red_primary and the rest with textview_grey. SetVisible
 * shows or hides the whole container. The six icons are looked up once in the constructor, so the
 * view passed in must contain all six ids.
 */
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;

namespace GenshinAssistant.Views.Wrappers
{
    internal class PhaseView
    {
        /// <summary>
        /// Root view that holds all six icons; only SetVisible uses it.
        /// </summary>
        private readonly View _container;
        /// <summary>
        /// One icon per phase, in order; SetPhase tints each of them on every call, so none keeps a
        /// tint from an earlier phase.
        /// </summary>
        private readonly ImageView _imageviewPhase1, _imageviewPhase2, _imageviewPhase3, _imageviewPhase4, _imageviewPhase5, _imageviewPhase6;

        /// <summary>
        /// Holds the raw value last passed to SetPhase, even one outside 1 to 6. It starts at 0
        /// until SetPhase is called.
        /// </summary>
        public int CurrentPhase { get; private set; }

        /// <summary>
        /// Each FindViewById result is kept as is, so an id missing from the layout only fails
        /// later, when SetPhase tints that icon.
        /// </summary>
        public PhaseView(View view)
        {
            _container = view;
            _imageviewPhase1 = view.FindViewById<ImageView>(Resource.Id.imageview_phase1);
            _imageviewPhase2 = view.FindViewById<ImageView>(Resource.Id.imageview_phase2);
            _imageviewPhase3 = view.FindViewById<ImageView>(Resource.Id.imageview_phase3);
            _imageviewPhase4 = view.FindViewById<ImageView>(Resource.Id.imageview_phase4);
            _imageviewPhase5 = view.FindViewById<ImageView>(Resource.Id.imageview_phase5);
            _imageviewPhase6 = view.FindViewById<ImageView>(Resource.Id.imageview_phase6);
        }

        /// <summary>
        /// Accepts a phase from 1 to 6. For example, SetPhase(4) tints icons 1 to 4 red_primary and
        /// icons 5 and 6 textview_grey, and SetPhase(6) tints all six red_primary.
        /// </summary>
        public void SetPhase(int phase)
        {
            // Stored before the switch, so a value of 0, a negative value or 7 and above is also
            // recorded, although it greys every icon.
            CurrentPhase = phase;

            // Each case writes all six filters instead of only the ones that change. Moving from
            // phase 5 back to phase 2 therefore greys icons 3 to 5 again.
            switch (phase)
            {
                case 1:
                    _imageviewPhase1.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase2.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase3.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase4.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase5.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase6.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    break;
                case 2:
                    _imageviewPhase1.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase2.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase3.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase4.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase5.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase6.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    break;
                case 3:
                    _imageviewPhase1.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase2.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase3.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase4.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase5.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase6.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    break;
                case 4:
                    _imageviewPhase1.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase2.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase3.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase4.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase5.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase6.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    break;
                case 5:
                    _imageviewPhase1.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase2.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase3.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase4.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase5.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase6.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    break;
                case 6:
                    _imageviewPhase1.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase2.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase3.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase4.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase5.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    _imageviewPhase6.SetColorFilter(App.GetColorCompat(Resource.Color.red_primary));
                    break;
                // Any value not in 1 to 6 lands here, including 0 and negative numbers, and leaves
                // every icon grey.
                default:
                    _imageviewPhase1.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase2.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase3.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase4.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase5.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    _imageviewPhase6.SetColorFilter(App.GetColorCompat(Resource.Color.textview_grey));
                    break;
            }
        }

        /// <summary>
        /// The container is shown when the flag is true; the extension is passed Gone as the state
        /// to use when hiding.
        /// </summary>
        public void SetVisible(bool predicate)
        {
            _container.SetVisible(predicate, ViewStates.Gone);
        }
    }
}
