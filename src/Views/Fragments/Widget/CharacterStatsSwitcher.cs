/*
 * Shows a character's HP, ATK, DEF and extra stat for one phase at a time, and lets taps on six
 * phase views switch between phases. The character comes in through the fragment arguments and is
 * read back in OnCreate along with its per-phase stats list. OnCreateView inflates the layout and
 * caches the text views that change per phase. OnViewCreated fills in phase 0 and then registers
 * this fragment as click listener on the phase views. OnClick works out the new phase, moves the
 * PhaseView to it and refills the text, and OnDestroyView removes the listeners again.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Wrappers;
using System.Collections.Generic;

namespace GenshinAssistant.Views.Fragments.Widget
{
    internal class CharacterStatsSwitcher : BaseFragment, View.IOnClickListener
    {
        private Character _character;
        /// <summary>
        /// Per-phase stats, indexed by phase number; replaced with an empty list in OnCreate when
        /// none are available.
        /// </summary>
        private List<CharacterStats> _stats;
        private PhaseView _phaseview;

        /// <summary>
        /// The six phase views in phase order; entries can be null if the layout lacks an id, which
        /// is why the listener helpers use the null-conditional call.
        /// </summary>
        private List<View> _statsPhaseGroup;

        private TextView _textviewStat;

        private TextView _textviewPhase;
        private TextView _textviewMinLevel;
        private TextView _textviewMaxLevel;

        private TextView _textviewMinHP;
        private TextView _textviewMaxHP;

        private TextView _textviewMinATK;
        private TextView _textviewMaxATK;

        private TextView _textviewMinDEF;
        private TextView _textviewMaxDEF;

        private TextView _textviewStatValue;

        /// <summary>
        /// The character travels in the Arguments bundle rather than a field, so it is still there
        /// when Android recreates the fragment.
        /// </summary>
        public static CharacterStatsSwitcher CreateInstance(Character character) => new CharacterStatsSwitcher
        {
            Arguments = new Bundle().PutCharacter(character)
        };


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _character = Arguments.GetCharacter();
            // TryGetStats can leave _stats null. The empty list that replaces it makes SetStats'
            // count check fail quietly instead of throwing.
            _character.TryGetStats(out _stats);
            if (_stats == null)
                _stats = new List<CharacterStats>();
        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.layout_speaker, container, false);

            _phaseview = new PhaseView(view);

            // The stat name is fixed per character, so it is set once here; the text views below
            // only get their font.
            _textviewStat = view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_stat).SetText($"— Stat: {_character.Stat}").ToFont();

            view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_atkvalue).ToFont();
            view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_hpvalue).ToFont();
            view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_defvalue).ToFont();
            view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_levelvalue).ToFont();
            view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_atkstatvalue).ToFont();

            view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_statvalue).ToFont();
            _textviewPhase = view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_phasevalue).ToFont();

            _textviewMinLevel = view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_minlevel).ToFont();
            _textviewMaxLevel = view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_maxlevel).ToFont();

            _textviewMinHP = view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_minhp).ToFont();
            _textviewMaxHP = view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_maxhp).ToFont();

            _textviewMinATK = view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_minatk).ToFont();
            _textviewMaxATK = view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_maxatk).ToFont();

            _textviewMinDEF = view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_mindef).ToFont();
            _textviewMaxDEF = view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_maxdef).ToFont();

            _textviewStatValue = view.FindViewById<TextView>(Resource.Id.layout_speaker_textview_atkstatsvalue).ToFont();

            _statsPhaseGroup = new List<View>
            {
                view.FindViewById<View>(Resource.Id.layout_speaker_textview_phase0),
                view.FindViewById<View>(Resource.Id.layout_speaker_textview_phase1),
                view.FindViewById<View>(Resource.Id.layout_speaker_textview_phase2),
                view.FindViewById<View>(Resource.Id.layout_speaker_textview_phase3),
                view.FindViewById<View>(Resource.Id.layout_speaker_textview_phase4),
                view.FindViewById<View>(Resource.Id.layout_speaker_textview_phase5),
            };

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Phase 0 is shown before the click listeners exist, so no tap can arrive while the
            // views are still blank.
            SetStats();
            RegisterEvents();
        }


        

        private void RegisterEvents() => _statsPhaseGroup.ForEach(x => x?.SetOnClickListener(this));

        private void UnregisterEvents() => _statsPhaseGroup.ForEach(x => x?.SetOnClickListener(null));


        public void OnClick(View view)
        {
            // Tapping phase view k selects phase k+1, and tapping the view of the phase already
            // selected returns to 0. For example, with current phase 3, tapping phase2 gives 0 and
            // tapping phase3 gives 4. Any other id also gives 0.
            int GetPhaseFromPhaseViewClick(int id, int currentPhase)
            {
                switch (id)
                {
                    case Resource.Id.layout_speaker_textview_phase0:
                        return currentPhase == 1 ? 0 : 1;
                    case Resource.Id.layout_speaker_textview_phase1:
                        return currentPhase == 2 ? 0 : 2;
                    case Resource.Id.layout_speaker_textview_phase2:
                        return currentPhase == 3 ? 0 : 3;
                    case Resource.Id.layout_speaker_textview_phase3:
                        return currentPhase == 4 ? 0 : 4;
                    case Resource.Id.layout_speaker_textview_phase4:
                        return currentPhase == 5 ? 0 : 5;
                    case Resource.Id.layout_speaker_textview_phase5:
                        return currentPhase == 6 ? 0 : 6;
                    default:
                        return 0;
                }
            }


            view.HapticFeedback();

            var phase = GetPhaseFromPhaseViewClick(view.Id, _phaseview.CurrentPhase);
            _phaseview.SetPhase(phase);
            // The PhaseView moves even when SetStats finds no entry for this phase; in that case
            // the text keeps the previous phase's values.
            SetStats(phase);
        }

        private void SetStats(int phase = 0)
        {
            // A zero value shows a dash. Elemental Mastery shows as a whole number with group
            // separators, for example 1234 becomes "1,234" in an English culture. Any other stat
            // shows one decimal and a percent sign, so 24 becomes "24.0%".
            string FormatStatString(float value)
            {
                if (value == 0f)
                    return "—";

                if (_character.Stat == "Elemental Mastery")
                    return $"{value:N0}";

                return $"{value:0.0}%";
            }


            if (_stats == null)
                return;

            // The list needs at least phase+1 entries; with 7 entries, phases 0 to 6 all display.
            if (_stats.Count > phase)
            {
                _textviewPhase.SetText($"{phase}");
                // The min and max level switches give the level range of each phase; for example,
                // phase 3 shows 50 to 60.
                _textviewMinLevel.SetText(phase switch
                {
                    0 => $"{1}",
                    1 => $"{20}",
                    2 => $"{40}",
                    3 => $"{50}",
                    4 => $"{60}",
                    5 => $"{70}",
                    6 => $"{80}",
                    _ => string.Empty
                });
                _textviewMaxLevel.SetText(phase switch
                {
                    0 => $"{20}",
                    1 => $"{40}",
                    2 => $"{50}",
                    3 => $"{60}",
                    4 => $"{70}",
                    5 => $"{80}",
                    6 => $"{90}",
                    _ => string.Empty
                });

                _textviewMinHP.SetText($"{_stats[phase].BaseHP:N0}");
                _textviewMaxHP.SetText($"{_stats[phase].MaxHP:N0}");

                _textviewMinATK.SetText($"{_stats[phase].BaseATK:N0}");
                _textviewMaxATK.SetText($"{_stats[phase].MaxATK:N0}");

                _textviewMinDEF.SetText($"{_stats[phase].BaseDEF:N0}");
                _textviewMaxDEF.SetText($"{_stats[phase].MaxDEF:N0}");

                _textviewStatValue.SetText($"{FormatStatString(_stats[phase].Stat)}");
            }
        }

        public override void OnDestroyView()
        {
            // Listeners are cleared before the base teardown so the detached views no longer point
            // back at this fragment.
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
