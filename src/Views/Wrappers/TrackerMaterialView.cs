/*
 * Builds a card that tracks progress on one material. It holds a progress bar, a completion check
 * and a nested RarityCardView whose label reads "amount/max". CreateAsync inflates the layout,
 * adds it to the container and builds the nested card. The caller then sets the maximum before the
 * amount and wires events with OnStart. OnDestroy detaches those events and releases the nested
 * card.
 */
using Android.Views;
using Android.Widget;
using AndroidX.Transitions;
using GenshinAssistant.Factory;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Extensions;
using System;
using System.Threading.Tasks;

namespace GenshinAssistant.Views.Wrappers
{
    internal class TrackerMaterialView
    {
        private RarityCardView _rarityCardView;
        public View View { get; private set; }
        public Material Material { get; private set; }
        /// <summary>
        /// Read live from the bar, so it reflects the last SetMax call.
        /// </summary>
        public int Max { get { return _progress.Max; } }
        private ProgressBar _progress;
        private View _iconCheck;

        public event Action<TrackerMaterialView, Material> OnClick;
        public event Action<Material> OnMaterialClick;

        /// <summary>
        /// The view is added to the container before the nested RarityCardView is created on its
        /// material_frame child. The fields are then set in an object initializer, because the type
        /// has no constructor that takes them.
        /// </summary>
        public static async Task<TrackerMaterialView> CreateAsync(AsyncInflater inflater, ViewGroup container, Material material)
        {
            View view = await inflater.InflateAsync<View>(Resource.Layout.view_tracker_material, container);

            view.FindViewById<TextView>(Resource.Id.textview_name)
                .SetText(material.Name)
                .ToFont();

            container.AddView(view);

            RarityCardView rarityCardView = await RarityCardView.CreateAsync(view.FindViewById<View>(Resource.Id.material_frame), material);
            // The material description is hidden on the nested card.
            rarityCardView.SetDescriptionVisibility(false);

            return new TrackerMaterialView
            {
                View = view,
                Material = material,
                _iconCheck = view.FindViewById<View>(Resource.Id.iconview_complete_check),
                _progress = view.FindViewById<ProgressBar>(Resource.Id.progress),
                _rarityCardView = rarityCardView,
            };
        }

        public void OnStart()
        {
            View.Click += ItemView_OnClick;
            _rarityCardView.ItemClick += Material_OnClick;
        }

        public void OnDestroy()
        {
            View.Click -= ItemView_OnClick;
            _rarityCardView.ItemClick -= Material_OnClick;
            // Passes recycle: true to the nested card once both handlers are detached; the wrapper
            // should not be used after this.
            _rarityCardView.OnDestroy(recycle: true);
        }

        public TrackerMaterialView SetMax(int max)
        {
            _progress.Max = max;

            return this;
        }

        /// <summary>
        /// The label uses Max at the time of the call, so SetMax must come first.
        /// SetMax(30).SetAmount(12) labels the card "12/30".
        /// </summary>
        public TrackerMaterialView SetAmount(int progress)
        {
            _progress.SetProgressCompat(progress);
            _rarityCardView.SetLabel($"{progress}/{Max}");
            UpdateView();

            return this;
        }

        private void UpdateView()
        {
            TransitionManager.BeginDelayedTransition(View.FindViewById<ViewGroup>(Resource.Id.container_check), TransitionFactory.AutoTransition(199, 0L));
            _iconCheck.SetVisible(IsComplete(), ViewStates.Gone);
        }

        /// <summary>
        /// Completion is exact equality with the bar's Max; a bar with Max 0 and Progress 0 also
        /// counts as complete.
        /// </summary>
        public bool IsComplete()
        {
            return _progress.Progress == _progress.Max;
        }

        public bool HasProgress()
        {
            return _progress.Progress > 0;
        }

        private void ItemView_OnClick(object sender, EventArgs e)
        {
            View.HapticFeedback();
            OnClick?.Invoke(this, Material);
        }

        /// <summary>
        /// Forwards the material that the nested card holds, not the Material property of this
        /// wrapper.
        /// </summary>
        private void Material_OnClick(RarityCardView rarityCardView)
        {
            OnMaterialClick?.Invoke(rarityCardView.GetEntity<Material>());
        }
    }
}
