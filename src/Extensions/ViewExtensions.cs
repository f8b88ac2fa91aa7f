/*
 * Fluent extension helpers for Android views: most of them set one property and return the same
 * view, so calls can be chained while a layout is built. The ToFont overloads share one static
 * Typeface, so SetTypeFace has to run before them. Setters for layout parameters change the view
 * only when its LayoutParameters are of the expected type, and otherwise leave it untouched.
 * Haptic feedback and the system UI methods pass any exception to the ExceptionManager singleton
 * instead of throwing it. The system UI pair switches between the WindowInsetsControllerCompat
 * route on Android R and later and the older window flags.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Text;
using AndroidX.Core.View;
using AndroidX.RecyclerView.Widget;
using Android.Flexbox;
using Google.Android.Material.Card;
using Google.Android.Material.CheckBox;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Enums;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Layout;
using GenshinAssistant.Models;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using SearchView = AndroidX.AppCompat.Widget.SearchView;

namespace GenshinAssistant.Extensions
{
    internal static class ViewExtensions
    {
        /// <summary>
        /// Shared by the ToFont overloads that take no Typeface; the setter is private, so
        /// SetTypeFace is the only way to change it.
        /// </summary>
        public static Typeface Typeface { get; private set; }
        public static void SetTypeFace(Typeface typeface)
        {
            Typeface = typeface;
        }

        /// <summary>
        /// Grid gives a staggered grid of 3 vertical columns, Horizontal a vertical grid of 4
        /// columns, Flex a wrapping flexbox with space between items, and any other value a plain
        /// linear list. Nested scrolling is set in every case, off unless asked for.
        /// </summary>
        public static RecyclerView SetRecyclerLayout(this RecyclerView recycler, RecyclerLayout layout, bool nestedScrolling = false)
        {
            switch (layout)
            {
                case RecyclerLayout.Grid:
                    recycler.SetLayoutManager(new StaggeredGridLayoutManager(3, LinearLayoutManager.Vertical));
                    break;
                case RecyclerLayout.Horizontal:
                    recycler.SetLayoutManager(new GridLayoutManager(recycler.Context, 4, LinearLayoutManager.Vertical, false));
                    break;
                case RecyclerLayout.Flex:
                    recycler.SetLayoutManager(new FlexboxLayoutManager(recycler.Context)
                    {
                        FlexWrap = FlexWrap.Wrap,
                        JustifyContent = JustifyContent.SpaceBetween
                    });
                    break;
                default:
                    recycler.SetLayoutManager(new LinearLayoutManager(recycler.Context));
                    break;
            }
            recycler.NestedScrollingEnabled = nestedScrolling;
            return recycler;
        }
        public static RecyclerView SetMovable(this RecyclerView recycler, IMovableAdapter adapter)
        {
            // The adapter's ItemManager serves as the touch helper callback, so drag and swipe
            // handling lives in the adapter.
            new ItemTouchHelper(adapter.ItemManager).AttachToRecyclerView(recycler);
            return recycler;
        }
        public static void HapticFeedback(this View view)
        {
            // The app's own haptic setting is checked first, and IgnoreGlobalSetting makes the
            // vibration happen even when system-wide haptics are off.
            if (Singleton<AppSettings>.Instance.IsHapticFeedbackEnabled())
            {
                try
                {
                    view.PerformHapticFeedback(FeedbackConstants.VirtualKey, FeedbackFlags.IgnoreGlobalSetting);
                }
                catch (Exception e)
                {
                    Singleton<ExceptionManager>.Instance.HandleException(
                        nameof(ViewExtensions),
                        nameof(HapticFeedback),
                        e
                    );
                }
            }
        }
        public static void AddView(this ViewGroup view, List<View> views)
        {
            // Null or empty lists add nothing; the views are appended in list order.
            if (views == null || views.Count == 0) return;
            for (int index = 0; index < views.Count; index++)
            {
                view.AddView(views[index]);
            }
        }
        public static void AddView(this ViewGroup view, params View[] views)
        {
            if (views == null || views.Length == 0) return;

            foreach (View i in views)
            {
                view.AddView(i);
            }
        }
        /// <summary>
        /// Tries the animated two-argument SetProgress first; if that call throws, it falls back to
        /// setting Progress directly, which does not animate.
        /// </summary>
        public static ProgressBar SetProgressCompat(this ProgressBar progressBar, int progress)
        {
            try
            {
                progressBar.SetProgress(progress, true);
            }
            catch (Exception)
            {
                progressBar.Progress = progress;
            }
            return progressBar;
        }
        public static ProgressBar SetMax(this ProgressBar progressBar, int max)
        {
            progressBar.Max = max;
            return progressBar;
        }
        /// <summary>
        /// Max is set before the progress because ProgressBar clamps progress to its current range.
        /// Example: with an old max of 100 and values of Min 0, Max 500, Value 300, setting
        /// progress first would clamp it to 100.
        /// </summary>
        public static ProgressBar SetValues(this ProgressBar progressbar, NumberValues values)
        {
            progressbar
                .SetMax(values.Max);
            progressbar.Min = values.Min;
            progressbar
                .SetProgressCompat(values.Value);
            return progressbar;
        }
        public static AppCompatSpinner SetAdapter(this AppCompatSpinner spinner, ISpinnerAdapter adapter)
        {
            spinner.Adapter = adapter;
            return spinner;
        }
        public static T Inflate<T>(this LayoutInflater inflater, int resource, ViewGroup container) where T : View
        {
            // Inflates with attachToRoot false, so the container only supplies layout parameters
            // and the caller still has to add the view. If the inflated root is not a T, null is
            // returned.
            return inflater.Inflate(resource, container, false) as T;
        }
        public static MaterialCheckBox SetChecked(this MaterialCheckBox checkbox, bool value)
        {
            checkbox.Checked = value;
            return checkbox;
        }
        public static T SetChecked<T>(this T view, bool value) where T : CompoundButton
        {
            view.Checked = value;
            return view;
        }
        /// <summary>
        /// The label follows the checked state: true shows positive and false shows negative.
        /// </summary>
        public static T SetChecked<T>(this T view, bool value, string positive, string negative) where T : CompoundButton
        {
            view.Checked = value;
            view.SetText<T>(value ? positive : negative);
            return view;
        }
        /// <summary>
        /// Takes effect only inside a LinearLayout; with any other layout parameters the weight is
        /// silently ignored.
        /// </summary>
        public static T SetWeight<T>(this T view, int weight) where T : View
        {
            if (view.LayoutParameters is LinearLayout.LayoutParams layout)
            {
                layout.Weight = weight;
            }
            return view;
        }
        /// <summary>
        /// Sets the gravity of the view inside its parent LinearLayout, not of its own content; it
        /// does the same as SetLayoutGravity, but only for ViewGroup receivers.
        /// </summary>
        public static T SetGravity<T>(this T view, GravityFlags gravity) where T : ViewGroup
        {
            if (view.LayoutParameters is LinearLayout.LayoutParams layout)
            {
                layout.Gravity = gravity;
            }
            return view;
        }
        public static T SetLayoutGravity<T>(this T view, GravityFlags gravity) where T : View
        {
            if (view.LayoutParameters is LinearLayout.LayoutParams layout)
            {
                layout.Gravity = gravity;
            }
            return view;
        }
        public static MaterialCardView SetChecked(this MaterialCardView cardview, bool value)
        {
            cardview.Checked = value;
            return cardview;
        }
        public static View SetEnabled(this View view, bool predicate)
        {
            view.Enabled = predicate;
            return view;
        }
        public static T SetTag<T>(this T view, string tag) where T : View
        {
            view.Tag = tag;
            return view;
        }
        public static SearchView SetHint(this SearchView searchview, string text)
        {
            searchview.QueryHint = text;
            return searchview;
        }
        public static SearchView SetSearchViewDefaults(this SearchView searchview)
        {
            // search_src_text is the inner text field of the AppCompat SearchView. It gets 14sp
            // gray text and a Done action key. If the field is not found, the SearchView is left
            // unchanged.
            if (searchview.FindViewById<EditText>(
                Resource.Id.search_src_text) is EditText textview)
            {
                textview.SetTextSize(ComplexUnitType.Sp, 14);
                textview.SetTextColor(App.GetColorCompat(Resource.Color.gray_silver_metallic));
                textview.ImeOptions = Android.Views.InputMethods.ImeAction.Done;
            }
            // Looks the field up again for the hint color; the null-conditional skips this step if
            // the field is missing.
            searchview.FindViewById<TextView>(
                Resource.Id.search_src_text
            )?.SetHintTextColor(App.GetColorCompat(Resource.Color.gray_silver_metallic));
            return searchview;
        }
        public static EditText GetEditText(this SearchView searchview)
        {
            return searchview.FindViewById<EditText>(Resource.Id.search_src_text);
        }
        /// <summary>
        /// Expects a header layout that contains horizontal_table_header_text; a view without that
        /// child is returned as it is, with no text set.
        /// </summary>
        public static View SetTitleDivider(this View view, string text)
        {
            if (view.FindViewById<TextView>(
                Resource.Id.horizontal_table_header_text) is not TextView textview) return view;

            textview
                .SetText<TextView>(text)
                .ToFont();
            return view;
        }
        public static T SetHtmlText<T>(this T textview, string text) where T : TextView
        {
            // Legacy HTML mode and a Spannable buffer keep the markup's styling spans on the text.
            textview.SetText(HtmlCompat.FromHtml(text, HtmlCompat.FromHtmlModeLegacy), TextView.BufferType.Spannable);
            return textview;
        }
        public static T SetText<T>(this T textview, string text) where T : TextView
        {
            textview.SetText(text, TextView.BufferType.Normal);
            return textview;
        }
        public static T SetText<T>(this T textview, int textResource) where T : TextView
        {
            textview.SetText(textResource);
            return textview;
        }
        /// <summary>
        /// When predicate is true, only the text is set and the visibility is not touched, so a
        /// view hidden earlier stays hidden. When it is false, the text is left as it was and the
        /// view is hidden with the given state.
        /// </summary>
        public static T SetTextIf<T>(this T textview, string text, bool predicate, ViewStates visibility = ViewStates.Gone) where T : TextView
        {
            if (predicate)
            {
                textview.SetText<T>(text);
            }
            else
            {
                textview.SetVisible(false, visibility);
            }
            return textview;
        }
        public static T SetTextAlignment<T>(this T textview, TextAlignment alignment) where T : TextView
        {
            textview.TextAlignment = alignment;
            return textview;
        }
        public static T SetTextSize<T>(this T textview, float size) where T : TextView
        {
            textview.SetTextSize(ComplexUnitType.Sp, size);
            return textview;
        }
        public static T SetTextSelectable<T>(this T textview, bool value) where T : TextView
        {
            textview.SetTextIsSelectable(value);
            return textview;
        }
        /// <summary>
        /// Keeps the bold and italic state of the view's current typeface while switching the
        /// family to the shared Typeface. Example: a bold, non-italic view ends up with the shared
        /// family in Bold.
        /// </summary>
        public static T ToFont<T>(this T view) where T : TextView
        {
            if (view.Typeface.IsBold && view.Typeface.IsItalic)
            {
                view.SetTypeface(Typeface, TypefaceStyle.BoldItalic);
            }
            else if (view.Typeface.IsBold)
            {
                view.SetTypeface(Typeface, TypefaceStyle.Bold);
            }
            else if (view.Typeface.IsItalic)
            {
                view.SetTypeface(Typeface, TypefaceStyle.Italic);
            }
            else
            {
                view.SetTypeface(Typeface, TypefaceStyle.Normal);
            }
            return view;
        }
        public static T ToFont<T>(this T view, TypefaceStyle style) where T : TextView
        {
            view.SetTypeface(Typeface, style);
            return view;
        }
        public static T ToFont<T>(this T view, Typeface typeface) where T : TextView
        {
            view.SetTypeface(typeface, TypefaceStyle.Normal);
            return view;
        }
        /// <summary>
        /// Uses the app's FontTrebuc font instead of the shared Typeface.
        /// </summary>
        public static EditText ToFont(this EditText textview, TypefaceStyle style = TypefaceStyle.Normal)
        {
            textview.SetTypeface(App.Instance.FontTrebuc, style);
            return textview;
        }
        /// <summary>
        /// The view is cast to T on return, so a T the view is not throws InvalidCastException.
        /// </summary>
        public static T SetPadding<T>(this View view, Padding padding) where T : View
        {
            view.SetPadding(padding.PaddingLeft, padding.PaddingTop, padding.PaddingRight, padding.PaddingBottom);
            return (T)view;
        }
        /// <summary>
        /// The top margin is always 0. Example: SetMargin(8, 8, 16) gives left 8, top 0, right 8
        /// and bottom 16.
        /// </summary>
        public static View SetMargin(this View view, int left, int right, int bottom) => view.SetMargin(left, 0, right, bottom);
        public static View SetMargin(this View view, int left, int top, int right, int bottom)
        {
            // Views whose layout parameters carry no margins are returned unchanged. The values
            // are passed through a Margin object and read back from it before they are applied.
            if (view.LayoutParameters is not ViewGroup.MarginLayoutParams layout) return view;
            Margin margin = new Margin(left, top, right, bottom);
            layout.SetMargins(margin.MarginLeft, margin.MarginTop, margin.MarginRight, margin.MarginBottom);
            return view;
        }
        public static View SetMargin(this View view, Margin margin)
        {
            if (view.LayoutParameters is not ViewGroup.MarginLayoutParams layout) return view;
            layout.SetMargins(margin.MarginLeft, margin.MarginTop, margin.MarginRight, margin.MarginBottom);
            return view;
        }
        public static NumberPicker SetMinMax(this NumberPicker picker, int min, int max)
        {
            // Min is set before max; both go straight to the picker.
            picker.MinValue = min;
            picker.MaxValue = max;
            return picker;
        }
        /// <summary>
        /// A null view is returned as null without any change. The visibility argument is the state
        /// used for hidden: Gone by default, or Invisible to keep the view's space.
        /// </summary>
        public static View SetVisible(this View view, bool visible = true, ViewStates visibility = ViewStates.Gone)
        {
            if (view is null)
            {
                return view;
            }
            view.Visibility = visible ? ViewStates.Visible : visibility;
            return view;
        }
        public static View SetVisibleIf(this View view, Func<bool> predicate, ViewStates visibility)
        {
            // The predicate is run once, when this is called. The given state is applied only when
            // it returns true; otherwise the visibility stays as it is.
            if (predicate.Invoke())
            {
                view.Visibility = visibility;
            }
            return view;
        }
        public static T SetVisible<T>(this T view, bool visible = true, ViewStates visibility = ViewStates.Gone) where T : View
        {
            if (view is null)
            {
                Console.WriteLine("View is null");
            }
            view.Visibility = visible ? ViewStates.Visible : visibility;
            return view;
        }
        public static TextView SetElementalTextColor(this TextView textview, AppDomain.Enums.Element element)
        {
            // Elements without a case keep their current text color.
            switch (element)
            {
                case AppDomain.Enums.Element.Anemo:
                    textview.SetTextColor(App.GetColorCompat(Resource.Color.anemoDark));
                    break;
                case AppDomain.Enums.Element.Cryo:
                    textview.SetTextColor(App.GetColorCompat(Resource.Color.cryoDark));
                    break;
                case AppDomain.Enums.Element.Dendro:
                    textview.SetTextColor(App.GetColorCompat(Resource.Color.dendroDark));
                    break;
                case AppDomain.Enums.Element.Electro:
                    textview.SetTextColor(App.GetColorCompat(Resource.Color.electroDark));
                    break;
                case AppDomain.Enums.Element.Geo:
                    textview.SetTextColor(App.GetColorCompat(Resource.Color.geoDark));
                    break;
                case AppDomain.Enums.Element.Hydro:
                    textview.SetTextColor(App.GetColorCompat(Resource.Color.hydroDark));
                    break;
                case AppDomain.Enums.Element.Pyro:
                    textview.SetTextColor(App.GetColorCompat(Resource.Color.pyroDark));
                    break;
            }
            return textview;
        }
        /// <summary>
        /// true shows the system bars and toolbar, false hides them.
        /// </summary>
        public static void ShowOrHideSystemUI(this BaseActivity activity, bool predicate)
        {
            if (predicate)  ShowSystemUI(activity);
            else            HideSystemUI(activity);
        }
        public static void ShowSystemUI(this BaseActivity activity)
        {
            try
            {
                // On Android R and later the bars go through the insets controller; older versions
                // reset SystemUiVisibility and clear the fullscreen window flag.
                if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.R)
                {
                    WindowInsetsControllerCompat controlInsets = WindowCompat.GetInsetsController(activity.Window, activity.Window.DecorView);
                    if (controlInsets != null)
                    {
                        controlInsets.Show(WindowInsets.Type.StatusBars() | WindowInsets.Type.NavigationBars() | WindowInsets.Type.SystemBars());
                        // BehaviorShowBarsByTouch applies while the bars are visible.
                        controlInsets.SystemBarsBehavior = WindowInsetsControllerCompat.BehaviorShowBarsByTouch;
                    }
                }
                else
                {
                    activity.Window.DecorView.SystemUiVisibility = StatusBarVisibility.Visible;
                    activity.Window.ClearFlags(WindowManagerFlags.Fullscreen);
                }
                // The toolbar is shown only if the steps before it did not throw; after an
                // exception the change may be partly applied.
                activity.ShowToolbar();
            }
            catch (Exception e)
            {
                Singleton<ExceptionManager>.Instance.HandleException(
                    nameof(ViewExtensions),
                    nameof(ShowSystemUI),
                    e
                );
            }
        }
        public static void HideSystemUI(this BaseActivity activity)
        {
            try
            {
                // On Android R and later the insets controller hides the bars, which come back for
                // a while on swipe; older versions use HideNavigation with Immersive plus the
                // fullscreen window flag.
                if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.R)
                {
                    WindowInsetsControllerCompat controlInsets = WindowCompat.GetInsetsController(activity.Window, activity.Window.DecorView);
                    if (controlInsets != null)
                    {
                        controlInsets.Hide(WindowInsets.Type.StatusBars() | WindowInsets.Type.NavigationBars() | WindowInsets.Type.SystemBars());
                        controlInsets.SystemBarsBehavior = WindowInsetsControllerCompat.BehaviorShowTransientBarsBySwipe;
                    }
                }
                else
                {
                    activity.Window.DecorView.SystemUiVisibility = (StatusBarVisibility)(SystemUiFlags.HideNavigation | SystemUiFlags.Immersive);
                    activity.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
                }
                // As in ShowSystemUI, an exception in the window steps skips hiding the toolbar
                // and is only passed on to ExceptionManager.
                activity.HideToolbar();
            }
            catch (Exception e)
            {
                Singleton<ExceptionManager>.Instance.HandleException(
                    nameof(ViewExtensions),
                    nameof(HideSystemUI),
                    e
                );
            }
        }
    }
}
