/*
 * Offers one generic bottom sheet for filtering and sorting lists of any of six entity kinds. The
 * entity type name passed in picks a Type, which picks a BaseFilterStrategy. The strategy supplies
 * the layout, the filter views, the sort choices for the spinner and the predicate lists. When the
 * strategy raises Filter, the dialog forwards the predicates together with the last applied
 * Sorting, or null if none is active. The sort button raises Sort. The sort spinner position and
 * the order switch are cached per entity type in a static dictionary: they are saved when the view
 * is destroyed and restored the next time a dialog for that type is built.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Views.Dialogs.Abstract;
using GenshinAssistant.Extensions;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Exceptions;
using GenshinAssistant.Adapters.Spinners;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.Button;
using GenshinAssistant.Filters.Database;
using GenshinAssistant.Views.Dialogs.Alerts;
using Google.Android.Material.SwitchMaterial;
using GenshinAssistant.Filters.Abstract;
using GenshinAssistant.Filters.Sort;

namespace GenshinAssistant.Views.Dialogs.Filters
{
    internal class FilterDialog : BaseDialogHeaderBottomSheet
    {
        /// <summary>
        /// Holds one factory per entity type, so each dialog instance gets a fresh strategy. Adding
        /// an entity kind needs an entry here and a matching case in OnCreate.
        /// </summary>
        private static readonly Dictionary<Type, Func<BaseFilterStrategy>> _strategies = new Dictionary<Type, Func<BaseFilterStrategy>>
        {
            [typeof(Character)] = () => new CharacterFilterStrategy(),
            [typeof(Weapon)] = () => new WeaponFilterStrategy(),
            [typeof(ArtifactSet)] = () => new ArtifactFilterStrategy(),
            [typeof(Material)] = () => new MaterialFilterStrategy(),
            [typeof(Domain)] = () => new DomainFilterStrategy(),
            [typeof(Enemy)] = () => new EnemyFilterStrategy(),
        };
        /// <summary>
        /// Because this field is static, the cached sort state outlives individual dialogs and is
        /// shared by every dialog for the same entity type.
        /// </summary>
        private static readonly Dictionary<Type, Bundle> _state = new Dictionary<Type, Bundle>();
        //Strategy
        private BaseFilterStrategy _strategy;

        //Views
        private AppCompatSpinner _spinner;
        private SpinnerSimpleAdapter _adapter;
        private SwitchMaterial _switch;
        private MaterialButton _buttonSort;
        private MaterialButton _buttonReset;

        //Local Variables
        private Type _type;
        /// <summary>
        /// True only after the sort button is pressed, and false again after a reset. It is per
        /// instance, so a new dialog starts unsorted even though its spinner and switch are
        /// restored from the cache.
        /// </summary>
        private bool _isSorted;
        /// <summary>
        /// Holds the sorting that was last applied, not the spinner's current selection.
        /// </summary>
        private Sorting _sorting;

        //Events
        public event Action<List<List<Func<GIEntity, bool>>>, Sorting?> Filter;
        public event Action<Sorting> Sort;

        /// <summary>
        /// Accepts only "Character", "Weapon", "ArtifactSet", "Material", "Domain" or "Enemy". Any
        /// other value makes OnCreate throw.
        /// </summary>
        public static FilterDialog CreateInstance(string type)
        {
            var dialog = new FilterDialog();
            var arguments = new Bundle();
            arguments.PutInt("Icon", Resource.Drawable.material_filter_variant);
            arguments.PutString("Title", "Filter");
            arguments.PutString("Type Of Entity", type);
            dialog.Arguments = arguments;

            return dialog;
        }

        #region Android Life Cycle
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var type = Arguments.GetString("Type Of Entity");
            // Turns the string into a Type, which is the key both for the strategy factories and
            // for the cached sort state.
            _type = type switch
            {
                "Character" => typeof(Character),
                "Weapon" => typeof(Weapon),
                "ArtifactSet" => typeof(ArtifactSet),
                "Material" => typeof(Material),
                "Domain" => typeof(Domain),
                "Enemy" => typeof(Enemy),
                _ => throw new UnknownEntityException<GIEntity>(type)
            };
            // Every Type produced by the switch above has a factory, so the lookup succeeds. The
            // layout is then taken from the strategy instead of from Arguments.
            _strategy = _strategies[_type]?.Invoke(); //Action to be invoked
            _layout = _strategy.GetLayout();//Layout  
        }
        protected override int GetBottomSheetBehaviour()
        {
            return BottomSheetBehavior.StateExpanded;
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.content_filter);
            HideContentContainer();
            return view;
        }

        

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            CreateContentView(view);
            RegisterEvents();
            ShowContentContainer();
            HideProgressSpinner();
        }
        
        #endregion

        #region Private Method Calls
        /// <summary>
        /// Binds the buttons, lets the strategy build its own filter views, and then fills the sort
        /// spinner from the strategy's items.
        /// </summary>
        private void CreateContentView(View view)
        {
            _buttonSort = view.FindViewById<MaterialButton>(Resource.Id.layout_filter_buttondialog_button_confirm).ToFont();
            _buttonReset = view.FindViewById<MaterialButton>(Resource.Id.layout_filter_buttondialog_button_reset).ToFont();

            _strategy.OnCreateView(view);

            _switch = view.FindViewById<SwitchMaterial>(Resource.Id.layout_filter_buttondialog_switch_sort).ToFont();

            _spinner = view.FindViewById<AppCompatSpinner>(Resource.Id.layout_filter_buttondialog_spinner_sort);
            // The adapter is kept so ButtonSort_OnClick can turn the selected position back into a
            // sort value.
            _spinner.SetAdapter(_adapter = new SpinnerSimpleAdapter(Context, _strategy.GetSpinnerItems(), e => true));

            var state = GetState();
            _spinner.SetSelection(state.GetInt("Spinner", 0), true);
            _switch.SetChecked(state.GetBoolean("Switch", false));
            // Clearing the cached bundle after reading it means it holds data again only after the
            // next SaveState. For example, spinner position 2 with the switch on is restored once
            // and then rewritten on close.
            state.Clear();
            // The label is set by hand here because Switch_OnCheckedChange is not attached yet
            // when the restored checked state is applied.
            _switch.SetText(Resources.GetString(_switch.Checked ? Resource.String.sort_descending : Resource.String.sort_ascending));
        }
        private void RegisterEvents()
        {
            // The strategy attaches its own view handlers as well as the Filter subscription.
            // UnregisterEvents undoes both steps in the same order.
            _strategy.RegisterEvents();
            _strategy.Filter += Strategy_OnFilter;
            _buttonSort.Click += ButtonSort_OnClick;
            _buttonReset.Click += ButtonReset_OnClick;
            _switch.CheckedChange += Switch_OnCheckedChange;
        }
        private void UnregisterEvents()
        {
            _strategy.UnregisterEvents();
            _strategy.Filter -= Strategy_OnFilter;
            _buttonSort.Click -= ButtonSort_OnClick;
            _buttonReset.Click -= ButtonReset_OnClick;
            _switch.CheckedChange -= Switch_OnCheckedChange;
        }        
        #endregion

        #region Event Listeners
        private void Strategy_OnFilter(List<List<Func<GIEntity, bool>>> predicates)
        {
            // Pairs the predicates with the sorting last applied by the sort button, but only
            // while _isSorted is set. Otherwise it passes null, meaning no sort.
            if (_isSorted)
                Filter?.Invoke(predicates, _sorting);
            else
                Filter?.Invoke(predicates, null);
        }        
        /// <summary>
        /// Only updates the label. The chosen order takes effect when the sort button is pressed.
        /// </summary>
        private void Switch_OnCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            _switch.HapticFeedback();
            _switch.SetText(Resources.GetString(e.IsChecked ? Resource.String.sort_descending : Resource.String.sort_ascending));
        }

        /// <summary>
        /// Builds the Sorting from the adapter item at the spinner's position and from the switch,
        /// stores it, raises Sort, and marks the dialog as sorted so later filter events carry it
        /// along.
        /// </summary>
        private void ButtonSort_OnClick(object sender, EventArgs e)
        {
            _buttonSort.HapticFeedback();
            Sort?.Invoke(_sorting = new Sorting
            {
                SortByValue = _adapter.GetItem(_spinner.SelectedItemPosition),
                SortOrder = _switch.Checked ? SortOrder.Descending : SortOrder.Ascending
            });
            _isSorted = true;
        }
        /// <summary>
        /// Runs in this order: clear the strategy's predicates, reset and refresh its views, then
        /// raise Filter with the now-empty predicates and no sorting. The old Sorting stays in the
        /// field but is ignored once _isSorted is false.
        /// </summary>
        private void ButtonReset_OnClick(object sender, EventArgs e)
        {
            _buttonReset.HapticFeedback();
            _strategy.ClearPredicates();
            _strategy.ResetView();
            _strategy.UpdateView();
            Filter?.Invoke(_strategy.Predicates, null);
            _isSorted = false;
        }
        #endregion        

        #region Cache
        /// <summary>
        /// Creates an empty bundle for the type the first time it is asked for, so callers always
        /// get a usable bundle.
        /// </summary>
        private Bundle GetState()
        {
            if (!_state.ContainsKey(_type))
            {
                _state.Add(_type, new Bundle());
            }

            return _state[_type];
        }
        /// <summary>
        /// Writes the current spinner position and switch state under the entity type. It must run
        /// while those views still exist.
        /// </summary>
        private void SaveState()
        {
            if (!_state.ContainsKey(_type))
            {
                _state.Add(_type, new Bundle());
            }

            _state[_type].PutInt("Spinner", _spinner.SelectedItemPosition);
            _state[_type].PutBoolean("Switch", _switch.Checked);
        }
        #endregion


        #region Android Life Cycle
        public override void OnDestroyView()
        {
            // The state is saved before the handlers are detached and before the base destroys the
            // view, because SaveState reads the live spinner and switch.
            SaveState();
            UnregisterEvents();
            base.OnDestroyView();
        }
        #endregion
    }
}
