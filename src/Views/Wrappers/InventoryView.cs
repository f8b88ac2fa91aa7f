/*
 * Wraps an inventory panel with three slots, a weapon and two artifact sets, turning its change
 * buttons into plain events and filling the slot images from an entity collection. The constructor
 * looks up every child view once. OnStart and OnStop attach and detach the button handlers and
 * belong together as a pair, because each OnStart adds the handlers again. UpdateView redraws all
 * three slots whenever it is called. Each button click gives haptic feedback before raising its
 * event.
 */
using System;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Collections;

namespace GenshinAssistant.Views.Wrappers;

internal class InventoryView
{
    /// <summary>
    /// Placeholder images stand in for an empty slot; UpdateView shows each one only while its slot
    /// has no entity.
    /// </summary>
    private readonly ImageView _imageviewPlaceholderWeapon;
    private readonly ImageView _imageviewPlaceholderArtifactPrimary;
    private readonly ImageView _imageviewPlaceholderArtifactSecondary;

    private readonly ImageView _imageviewWeapon;
    private readonly ImageView _imageviewArtifactPrimary;
    private readonly ImageView _imageviewArtifactSecondary;

    /// <summary>
    /// Typed as plain View because only their Click events and haptic feedback are used.
    /// </summary>
    private readonly View _buttonChangeWeapon;
    private readonly View _buttonChangeArtifactPrimary;
    private readonly View _buttonChangeArtifactSecondary;

    /// <summary>
    /// Raised with no arguments after the matching button is tapped; nothing happens when no one
    /// has subscribed.
    /// </summary>
    public event Action ChangeWeapon;
    public event Action ChangeArtifactPrimary;
    public event Action ChangeArtifactSecondary;

    public InventoryView(View view)
    {
        // These three text views are fetched only to apply the font and are not kept.
        view.FindViewById<TextView>(Resource.Id.textview_level_weapon).ToFont();
        view.FindViewById<TextView>(Resource.Id.textview_substats).ToFont();
        view.FindViewById<TextView>(Resource.Id.textview_total).ToFont();

        _imageviewPlaceholderWeapon = view.FindViewById<ImageView>(Resource.Id.imageview_placeholder_weapon);
        _imageviewPlaceholderArtifactPrimary = view.FindViewById<ImageView>(Resource.Id.imageview_placeholder_artifact_primary);
        _imageviewPlaceholderArtifactSecondary = view.FindViewById<ImageView>(Resource.Id.imageview_placeholder_artifact_secondary);

        _imageviewWeapon = view.FindViewById<ImageView>(Resource.Id.imageview_weapon);
        _imageviewArtifactPrimary = view.FindViewById<ImageView>(Resource.Id.imageview_artifact_primary);
        _imageviewArtifactSecondary = view.FindViewById<ImageView>(Resource.Id.imageview_artifact_secondary);

        _buttonChangeWeapon = view.FindViewById<View>(Resource.Id.button_change_weapon);
        _buttonChangeArtifactPrimary = view.FindViewById<View>(Resource.Id.button_change_artifact_primary);
        _buttonChangeArtifactSecondary = view.FindViewById<View>(Resource.Id.button_change_artifact_secondary);
    }

    /// <summary>
    /// Handlers added here are removed in OnStop; calling OnStart twice without OnStop in between
    /// attaches each handler twice, so one tap would raise its event twice.
    /// </summary>
    public void OnStart()
    {
        _buttonChangeWeapon.Click += Button_Weapon_OnClick;
        _buttonChangeArtifactPrimary.Click += Button_ArtifactPrimary_OnClick;
        _buttonChangeArtifactSecondary.Click += Button_ArtifactSecondary_OnClick;
    }

    public void OnStop()
    {
        _buttonChangeWeapon.Click -= Button_Weapon_OnClick;
        _buttonChangeArtifactPrimary.Click -= Button_ArtifactPrimary_OnClick;
        _buttonChangeArtifactSecondary.Click -= Button_ArtifactSecondary_OnClick;
    }

    /// <summary>
    /// Each slot follows the same rule. With an entity, its icon is drawn at the small avatar size
    /// in both dimensions and its placeholder is hidden; without one, the image is cleared and the
    /// placeholder is shown. Slots are handled independently, so a collection holding only the
    /// first artifact set shows the weapon and second-artifact placeholders.
    /// </summary>
    public void UpdateView(EntityCollection entities)
    {
        if (entities.TryGetWeapon(out var weapon))
        {
            _imageviewWeapon.SetBitmapResized(weapon.Icon, App.GetDimension(Resource.Dimension.global_avatarsizesmall), App.GetDimension(Resource.Dimension.global_avatarsizesmall));
            _imageviewPlaceholderWeapon.SetVisible(false, ViewStates.Gone);
        }
        else
        {
            // Resource id 0 leaves the ImageView with no drawable, so an icon from an earlier
            // update does not linger.
            _imageviewWeapon.SetImageResource(0);
            _imageviewPlaceholderWeapon.SetVisible(true, ViewStates.Gone);
        }

        if (entities.TryGetArtifactSet1(out var artifactSet1))
        {
            _imageviewArtifactPrimary.SetBitmapResized(artifactSet1.Icon, App.GetDimension(Resource.Dimension.global_avatarsizesmall), App.GetDimension(Resource.Dimension.global_avatarsizesmall));
            _imageviewPlaceholderArtifactPrimary.SetVisible(false, ViewStates.Gone);
        }
        else
        {
            _imageviewArtifactPrimary.SetImageResource(0);
            _imageviewPlaceholderArtifactPrimary.SetVisible(true, ViewStates.Gone);
        }

        if (entities.TryGetArtifactSet2(out var artifactSet2))
        {
            _imageviewArtifactSecondary.SetBitmapResized(artifactSet2.Icon, App.GetDimension(Resource.Dimension.global_avatarsizesmall), App.GetDimension(Resource.Dimension.global_avatarsizesmall));
            _imageviewPlaceholderArtifactSecondary.SetVisible(false, ViewStates.Gone);
        }
        else
        {
            _imageviewArtifactSecondary.SetImageResource(0);
            _imageviewPlaceholderArtifactSecondary.SetVisible(true, ViewStates.Gone);
        }
    }

    /// <summary>
    /// Feedback comes from the button itself before the event is raised, so it happens even if a
    /// subscriber throws.
    /// </summary>
    private void Button_Weapon_OnClick(object sender, EventArgs e)
    {
        _buttonChangeWeapon.HapticFeedback();
        ChangeWeapon?.Invoke();
    }

    private void Button_ArtifactPrimary_OnClick(object sender, EventArgs e)
    {
        _buttonChangeArtifactPrimary.HapticFeedback();
        ChangeArtifactPrimary?.Invoke();
    }

    private void Button_ArtifactSecondary_OnClick(object sender, EventArgs e)
    {
        _buttonChangeArtifactSecondary.HapticFeedback();
        ChangeArtifactSecondary?.Invoke();
    }
}
