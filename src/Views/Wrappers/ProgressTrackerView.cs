/*
 * Drives one progress row: an icon and title, an "amount / max" label, a progress bar, and a
 * checkmark that replaces the label once progress reaches Max. SetProgress clamps progress to the
 * Min–Max range. A constellation bonus can shift Min, Max and the current progress up by three and
 * back down again. Add and Remove each act only when the flag differs, so repeated calls don't
 * stack. UpdateView is the shared step that recomputes the checkmark and the label colour after
 * each change.
 */
namespace GenshinAssistant.Views.Wrappers;

using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.Transitions;
using Extensions;
using Factory;

internal class ProgressTrackerView
{
    public View View { get; }
    public ImageView ImageView_Icon { get; }
    public TextView TextView_Amount { get; }
    public ProgressBar Progressbar { get; }
    public LinearLayout Container_Checkmark { get; }

    public View View_Checkmark { get; }
    public View Button_Details { get; }
    public View ImageView_Arrow { get; }
    public LinearLayout Container_FragmentContainer { get; }
    public FragmentContainerView FragmentContainer { get; }

    public int Min { get; private set; }
    public int Max { get; private set; }

    public bool ConstellationAffect { get; private set; }
    public bool IsAffectableByConstellation { get; }
    public bool IsComplete => Progressbar.Progress == Max;
    public Action DetailsCallback { get; private set; }
    public ProgressTrackerView(View view, int icon, string title, string subtitle = null, int min = 1, int target = 0, bool constellationAffect = false)
    {
        View = view;

        Min = min;
        Max = target;

        ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.icon).SetImageResized(icon, Resource.Dimension.icon_width_medium);
        view.FindViewById<TextView>(Resource.Id.title_txt).SetText(title).ToFont();
        // The subtitle view is filled and shown only when text is given; otherwise it keeps the
        // layout's own visibility.
        if (subtitle.IsNotEmpty())
        {
            view.FindViewById<TextView>(Resource.Id.subtitle_txt).SetText(subtitle).SetVisible(true, ViewStates.Gone).ToFont();
        }

        TextView_Amount = view.FindViewById<TextView>(Resource.Id.amount_txt).ToFont();

        Progressbar = view.FindViewById<ProgressBar>(Resource.Id.progress).SetMax(Max);

        Container_Checkmark = view.FindViewById<LinearLayout>(Resource.Id.checkmark_container);
        View_Checkmark = view.FindViewById<View>(Resource.Id.checkmark);

        ImageView_Arrow = view.FindViewById<View>(Resource.Id.arrow);
        Container_FragmentContainer = view.FindViewById<LinearLayout>(Resource.Id.fragment_container).SetAnimateLayoutChanges();
        FragmentContainer = view.FindViewById<FragmentContainerView>(Resource.Id.fragment_container_view);
        // Generated ids give each tracker's fragment container and details button an id of its
        // own. Trackers inflated from the same layout would otherwise share the resource ids.
        FragmentContainer.Id = View.GenerateViewId();

        Button_Details = view.FindViewById<View>(Resource.Id.details_button);
        Button_Details.Id = View.GenerateViewId();

        IsAffectableByConstellation = constellationAffect;
    }
    public void SetProgress(int progress)
    {
        // For example, with Min 1 and Max 10, a progress of 12 is shown as 10 / 10 and a progress
        // of 0 as 1 / 10.
        if (progress > Max) progress = Max;
        if (progress < Min) progress = Min;

        TextView_Amount.SetText($"{progress} / {Max}");

        Progressbar.SetProgressCompat(progress);

        UpdateView();
    }
    private void UpdateView()
    {
        TransitionManager.BeginDelayedTransition(Container_Checkmark, TransitionFactory.AutoTransition(200));

        // Completion means Progressbar.Progress equals Max, so the checkmark and the amount label
        // are never visible together.
        View_Checkmark.SetVisible(IsComplete, ViewStates.Gone);
        TextView_Amount.SetVisible(!IsComplete, ViewStates.Gone);

        // The label colour is changed only for trackers that can be affected by constellation;
        // other trackers keep whatever colour they already have.
        if (IsAffectableByConstellation)
        {
            if (ConstellationAffect)
            {
                TextView_Amount?.SetTextColor(App.GetColorCompat(Resource.Color.c));
            }
            else
            {
                // Falls back to the secondary_text colour when the app has no default text colour.
                TextView_Amount?.SetTextColor(App.DefaultTextViewColor ?? ColorStateList.ValueOf(App.GetColorCompat(Resource.Color.secondary_text)));
            }
        }
    }
    public void AddConstellationAffect()
    {
        if (ConstellationAffect) return;
        Min += 3;
        Max += 3;
        Progressbar.Max += 3;
        // Progress rises by the same three as Max, so 4 / 10 becomes 7 / 13 and the remaining gap
        // stays the same.
        Progressbar.SetProgressCompat(Progressbar.Progress += 3);
        TextView_Amount.SetText($"{Progressbar.Progress} / {Max}");
        ConstellationAffect = true;

        UpdateView();
    }
    public void RemoveConstellationAffect()
    {
        if (!ConstellationAffect) return;
        Min -= 3;
        Max -= 3;
        Progressbar.Max -= 3;
        Progressbar.SetProgressCompat(Progressbar.Progress -= 3);
        TextView_Amount.SetText($"{Progressbar.Progress} / {Max}");
        ConstellationAffect = false;

        UpdateView();
    }
    public ProgressTrackerView SetMax(int max)
    {
        if (ConstellationAffect)
        {
            // A max given while the bonus is active is raised by three. For example, SetMax(10)
            // gives Max 13, so a later Remove brings it back to 10.
            max += 3;
        }

        Max = max;

        Progressbar.Max = max;

        UpdateView();

        return this;
    }
    public ProgressTrackerView SetIconTint(string colorCode)
    {
        // A colour code that doesn't parse leaves the tint unchanged.
        if (App.TryParseColor(colorCode, out var color))
        {
            return SetIconTint(color.Value);
        }

        return this;
    }
    public ProgressTrackerView SetIconTint(Color color)
    {
        ImageView_Icon.SetColorFilter(color);

        return this;
    }
    public void SetOnClickListener(View.IOnClickListener listener)
    {
        View.SetOnClickListener(listener);
    }
    public void SetDetailsOnClickListener(View.IOnClickListener listener)
    {
        Button_Details.SetOnClickListener(listener);
    }
}
