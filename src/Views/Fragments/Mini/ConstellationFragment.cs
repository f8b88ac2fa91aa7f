/*
 * Shows one constellation of a character in a small fragment. CreateInstance puts the character
 * and the constellation's name into the argument bundle. OnCreate reads them back and looks the
 * constellation up by name among the character's constellations; when the character has none, it
 * uses a new empty Constellation instead. OnViewCreated then fills the icon, type and title views
 * and passes the body container to each description in turn.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models;
using GenshinAssistant.Views.Fragments.Abstract;
using System;
using System.Linq;

namespace GenshinAssistant.Views.Fragments.Mini
{
    internal class ConstellationFragment : BaseFragment
    {
        private Character? _character;
        private Constellation? _constellation;

        public static ConstellationFragment CreateInstance(Character character, Constellation constellation)
        {
            var fragment = new ConstellationFragment
            {
                Arguments = new Bundle().PutCharacter(character),
            };
            // Only the name goes into the bundle, so OnCreate has to match it against the
            // character's constellations to get the object back. The "Constellation" key must stay
            // the same in both places.
            fragment.Arguments!.PutString("Constellation", constellation.Name);

            return fragment;
        }

        public override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            this._character = this.Arguments!.GetCharacter();

            if (this._character.TryGetConstellations(out var constellations))
            {
                var constellation = this.Arguments!.GetString("Constellation");
                // Matching is an exact string comparison, and when several constellations share a
                // name the first one is used.
                this._constellation = constellations.FirstOrDefault(x => x.Name == constellation);
            }
            else this._constellation = new Constellation();
        }

        public override View? OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState)
            => inflater.Inflate(Resource.Layout.fragment_constellation, container, attachToRoot: false);
        
        public override void OnViewCreated(View view, Bundle? savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            
            view.FindViewById<ImageView>(Resource.Id.character_constellation_icon)!
                .SetImageResized(this._constellation!.Icon, Resource.Dimension.max_button_icon_size);

            view.FindViewById<TextView>(Resource.Id.character_constellation_type)!.SetText(this._constellation!.Type).ToFont();
            view.FindViewById<TextView>(Resource.Id.character_constellation_title)!.SetText(this._constellation!.Name).ToFont();

            var container = view.FindViewById<ViewGroup>(Resource.Id.character_constellation_body_container)!;
            // FormatText gets the same container for every description, in list order.
            for (var index = 0; index < this._constellation!.Descriptions.Count; index++)
            {
                this._constellation.Descriptions[index].FormatText(container);
            }
        }
    }
}
