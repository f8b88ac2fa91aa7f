/*
 * Shows the detail fragment for one element and lets the user switch among seven elements with
 * buttons. OnCreate parses the "Element" string extra into _element, and if that fails the
 * activity finishes without building views or hooking events. InitializeViews gathers the button
 * views and loads the fragment for the parsed element, and RegisterEvents then attaches one shared
 * click handler to every button found. A tap on a different element replaces the fragment and
 * disables all buttons for half a second.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Fragments.Content;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class ElementActivity : BaseActivity
    {
        /// <summary>
        /// The element being shown: first taken from the intent by CheckIntent, then replaced
        /// whenever a button for another element is tapped.
        /// </summary>
        private Element _element;
        /// <summary>
        /// Stays null until InitializeViews runs; entries may be null when a button id is absent
        /// from the layout, so every loop over it checks each entry.
        /// </summary>
        private List<View>? _elementButtonGroup;

        protected override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.layout_gimain_content_container, Resource.Id.frame_main);

            // Views and handlers are set up only when the extra parses, so RegisterEvents never
            // runs against a null button list.
            if (CheckIntent())
            {
                InitializeViews();

                SetToolbarTitle("Elements");

                RegisterEvents();
            }
            else Finish();
        }

        private bool CheckIntent()
        {
            if (Intent == default) return false;

            var value = Intent.GetStringExtra("Element");
            // Enum.TryParse in this form is case-sensitive, so "Pyro" parses but "pyro" or a
            // missing extra returns false.
            return Enum.TryParse(value, out _element);
        }

        private void InitializeViews()
        {
            // The trailing null-forgiving operator lets this List<View?> be stored in the
            // List<View>? field.
            _elementButtonGroup = new List<View?>()
            {
                FindViewById<View>(Resource.Id.button_element_anemo),
                FindViewById<View>(Resource.Id.button_element_cryo),
                FindViewById<View>(Resource.Id.button_element_dendro),
                FindViewById<View>(Resource.Id.button_element_electro),
                FindViewById<View>(Resource.Id.button_element_geo),
                FindViewById<View>(Resource.Id.button_element_hydro),
                FindViewById<View>(Resource.Id.button_element_pyro)
            }!;

            SetElementFragment(_element);
        }

        protected override void RegisterEvents()
        {
            _elementButtonGroup!.ForEach(x => { if (x != default) x.Click += ButtonElement_OnClick; });
        }

        protected override void UnregisterEvents()
        {
            _elementButtonGroup!.ForEach(x => { if (x != default) x.Click -= ButtonElement_OnClick; });
        }

        private async void ButtonElement_OnClick(object? sender, EventArgs e)
        {
            if (sender is View view)
            {
                view.HapticFeedback();

                // Each case returns early when its element is already shown, so tapping the
                // current element does not rebuild the fragment; an id outside the group also
                // returns.
                switch (view.Id)
                {
                    case Resource.Id.button_element_anemo:
                        if (_element == Element.Anemo) return;
                        _element = Element.Anemo;
                        break;

                    case Resource.Id.button_element_cryo:
                        if (_element == Element.Cryo) return;
                        _element = Element.Cryo;
                        break;

                    case Resource.Id.button_element_dendro:
                        if (_element == Element.Dendro) return;
                        _element = Element.Dendro;
                        break;

                    case Resource.Id.button_element_electro:
                        if (_element == Element.Electro) return;
                        _element = Element.Electro;
                        break;

                    case Resource.Id.button_element_geo:
                        if (_element == Element.Geo) return;
                        _element = Element.Geo;
                        break;

                    case Resource.Id.button_element_hydro:
                        if (_element == Element.Hydro) return;
                        _element = Element.Hydro;
                        break;

                    case Resource.Id.button_element_pyro:
                        if (_element == Element.Pyro) return;
                        _element = Element.Pyro;
                        break;

                    default:
                        return;
                }

                // While the new fragment is committed, every button is disabled and only
                // re-enabled 500 ms later, so taps in that window are ignored.
                _elementButtonGroup!.ForEach(x => { if (x != default) x.Clickable = false; });

                SetElementFragment(_element);

                await Task.Delay(500);

                _elementButtonGroup!.ForEach(x => { if (x != default) x.Clickable = true; });
            }
        }

        private void SetElementFragment(Element element)
        {
            // Replace swaps whatever is in frame_fragmentArea for a fresh ElementFragment; Commit
            // schedules the transaction instead of running it at once.
            SupportFragmentManager
                .BeginTransaction()
                .Replace(Resource.Id.frame_fragmentArea, ElementFragment.CreateInstance(element))
                .Commit();
        }
    }
}
