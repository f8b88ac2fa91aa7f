/*
 * Wraps a paginator header made of a title, a subtitle, a phase indicator and next, previous and
 * options buttons, all looked up once from the given view. The buttons share one click listener
 * and are enabled or disabled together. The owner sets the title, subtitle and phase separately.
 */
namespace GenshinAssistant.Views.Wrappers;

using Android.Views;
using Android.Widget;
using AppDomain;
using Extensions;
using Interfaces;

internal class PaginatorView
{
    private readonly View _buttonNext;
    private readonly View _buttonPrevious;
    private readonly View _buttonOptions;
    private readonly TextView _textviewTitle;
    private readonly TextView _textviewSubTitle;
    private readonly PhaseView _phase;
    public PaginatorView(View view)
    {
        _textviewTitle = view.FindViewById<TextView>(Resource.Id.paginator_title_txt).ToFont();
        _textviewSubTitle = view.FindViewById<TextView>(Resource.Id.paginator_subtitle_txt).ToFont();
        _phase = new(view.FindViewById<View>(Resource.Id.phase_view));
        _buttonNext = view.FindViewById<View>(Resource.Id.next_btn);
        _buttonPrevious = view.FindViewById<View>(Resource.Id.previous_btn);
        _buttonOptions = view.FindViewById<View>(Resource.Id.options_btn);
    }

    public void Enable()
    {
        _buttonNext.SetEnabled(true);
        _buttonPrevious.SetEnabled(true);
        _buttonOptions.SetEnabled(true);
    }

    public void Disable()
    {
        _buttonNext.SetEnabled(false);
        _buttonPrevious.SetEnabled(false);
        _buttonOptions.SetEnabled(false);
    }

    public void SetSubtitleVisibility(bool predicate)
    {
        _textviewSubTitle.SetVisible(predicate, ViewStates.Gone);
    }

    public void SetPhaseVisibility(bool predicate)
    {
        _phase.SetVisible(predicate);
    }
    public void SetTitle(string text)
    {
        _textviewTitle.SetText(text);
    }
    public void SetClickable(bool value)
    {
        // Only the options button is affected; next and previous keep their clickable state.
        _buttonOptions.Clickable = value;
    }
    public PaginatorView SetTitleWithIcon(int icon, string text)
    {
        _textviewTitle.SetText(text);
        // The icon goes on the start edge, which is the left or right side depending on layout
        // direction. Zero means no drawable on each of the other edges.
        _textviewTitle.SetCompoundDrawablesRelativeWithIntrinsicBounds(icon, 0, 0, 0);
        _textviewTitle.Gravity = GravityFlags.CenterVertical;
        _textviewTitle.CompoundDrawablePadding = App.GetDimension(Resource.Dimension.size_small);

        return this;
    }
    public void SetSubtitle(string text)
    {
        _textviewSubTitle?.SetText(text);
    }
    /// <summary>
    /// Default color text view color if color res passed was 0
    /// </summary>
    public void SetSubtitleTextColor(int colorResource)
    {
        // Zero is treated as "no colour resource" and restores the app's default text colour, so
        // callers can reset a subtitle that was tinted earlier.
        if (colorResource != 0)
        {
            _textviewSubTitle.SetTextColor(App.GetColorCompat(colorResource));
        }
        else
        {
            _textviewSubTitle.SetTextColor(App.DefaultTextViewColor);
        }
    }
    public void SetPhase(int phase)
    {
        _phase.SetPhase(phase);
    }
    public void SetOnClickListener(View.IOnClickListener listener)
    {
        // All three buttons report to the same listener, which has to tell them apart by the
        // clicked view.
        _buttonNext.SetOnClickListener(listener);
        _buttonPrevious.SetOnClickListener(listener);
        _buttonOptions.SetOnClickListener(listener);
    }
}
