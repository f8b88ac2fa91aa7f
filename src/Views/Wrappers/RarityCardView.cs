/*
 * Builds a rarity card around one entity in one of three ways: inflating the card layout
 * asynchronously, inflating it synchronously without attaching it, or binding to a view that
 * already exists. Each path fills the icon, a coloured background chosen from the rarity and a
 * star image. It then applies an entity-specific strategy: characters get an element icon, and
 * every other entity shows its name. The finished card forwards clicks as ItemClick with itself as
 * the argument, and chainable setters adjust the label, description and visibility afterwards.
 * DisableClick and OnDestroy detach the click handler, and OnDestroy can also recycle the card's
 * bitmaps.
 */
using System;
using System.Threading.Tasks;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Transitions;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models;
using GenshinAssistant.AppDomain.Models.Elemental;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Layout;

namespace GenshinAssistant.Views.Wrappers;

internal class RarityCardView
{
    public View View { get; private set; }

    public ImageView ImageView_Icon { get; private set; }

    public TextView TextView_Label { get; private set; }

    public TextView Textview_Description { get; private set; }

    public ImageView ImageView_RarityBackground { get; private set; }

    public ImageView ImageView_Rarity { get; private set; }

    public ImageView ImageView_Element { get; private set; }

    public IRarity Entity { get; private set; }

    public event Action<RarityCardView> ItemClick;

    /// <summary>
    /// Private so a card only comes from one of the factory methods, which fill every view
    /// property.
    /// </summary>
    private RarityCardView()
    {
    }

    /// <summary>
    /// Inflation and each image load are awaited in turn, and the click handler is attached last,
    /// so ItemClick cannot fire before the card is filled.
    /// </summary>
    public static async Task<RarityCardView> CreateAsync(AsyncInflater inflater, ViewGroup container, IRarity entity)
    {
        var view = await inflater.InflateAsync<View>(Resource.Layout.view_wrapper_rarity_inventory, container);

        var rarityCardView = new RarityCardView
        {
            View = view,
            Entity = entity,

            ImageView_RarityBackground = view.FindViewById<ImageView>(Resource.Id.imageview_bg),
            ImageView_Rarity = view.FindViewById<ImageView>(Resource.Id.imageview_rarity),
            ImageView_Element = view.FindViewById<ImageView>(Resource.Id.imageview_element),
            ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.imageview_icon),
            TextView_Label = view.FindViewById<TextView>(Resource.Id.textview_label).ToFont(),
            Textview_Description = view.FindViewById<TextView>(Resource.Id.textview_description).ToFont()
        };

        await rarityCardView.ImageView_Icon.SetResizedImageResourceAsync(entity.Icon, App.GetDimension(Resource.Dimension.global_avatarsizesmall), App.GetDimension(Resource.Dimension.global_avatarsizesmall));
        await rarityCardView.ImageView_RarityBackground.SetImageResourceAsync(rarityCardView.GetRarityBackground(entity.Rarity));
        // Ratings 1 to 5 each have a star image; any other value maps to resource id 0, which
        // leaves the star image empty rather than falling back to one star.
        await rarityCardView.ImageView_Rarity.SetImageResourceAsync(entity.Rarity switch
        {
            5 => Resource.Drawable.weaponrarity_5,
            4 => Resource.Drawable.weaponrarity_4,
            3 => Resource.Drawable.weaponrarity_3,
            2 => Resource.Drawable.weaponrarity_2,
            1 => Resource.Drawable.weaponrarity_1,
            _ => 0
        });
        await SetEntityStrategyAsync(rarityCardView, entity);

        view.Click += rarityCardView.RarityCardView_OnClick;

        return rarityCardView;
    }

    /// <summary>
    /// Synchronous twin of the async factory, with the same steps. Inflating with attachToRoot
    /// false means the container only supplies layout parameters, so the caller must add View to a
    /// parent itself.
    /// </summary>
    public static RarityCardView Create(LayoutInflater inflater, ViewGroup container, IRarity entity)
    {
        var view = inflater.Inflate(Resource.Layout.view_wrapper_rarity_inventory, container, false);

        var rarityCardView = new RarityCardView
        {
            View = view,
            Entity = entity,

            ImageView_RarityBackground = view.FindViewById<ImageView>(Resource.Id.imageview_bg),
            ImageView_Rarity = view.FindViewById<ImageView>(Resource.Id.imageview_rarity),
            ImageView_Element = view.FindViewById<ImageView>(Resource.Id.imageview_element),
            ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.imageview_icon),
            TextView_Label = view.FindViewById<TextView>(Resource.Id.textview_label).ToFont(),
            Textview_Description = view.FindViewById<TextView>(Resource.Id.textview_description).ToFont()
        };

        rarityCardView.ImageView_Icon.SetBitmapResized(entity.Icon, App.GetDimension(Resource.Dimension.global_avatarsizesmall), App.GetDimension(Resource.Dimension.global_avatarsizesmall));
        rarityCardView.ImageView_RarityBackground.SetImageResource(rarityCardView.GetRarityBackground(entity.Rarity));
        rarityCardView.ImageView_Rarity.SetImageResource(entity.Rarity switch
        {
            5 => Resource.Drawable.weaponrarity_5,
            4 => Resource.Drawable.weaponrarity_4,
            3 => Resource.Drawable.weaponrarity_3,
            2 => Resource.Drawable.weaponrarity_2,
            1 => Resource.Drawable.weaponrarity_1,
            _ => 0
        });
        SetEntityStrategy(rarityCardView, entity);

        view.Click += rarityCardView.RarityCardView_OnClick;

        return rarityCardView;
    }

    /// <summary>
    /// For a Character, the glowing icon of its element is drawn at the tiny element size and the
    /// description keeps whatever the layout holds. For any other entity, the description is set to
    /// the name and the element image is removed from layout. Two names are then replaced with
    /// hand-broken text; for example, an ArtifactSet named Thundersoother shows Thunder- and
    /// soother on two lines. These checks run after the name is set, so they win over it.
    /// </summary>
    private static async Task SetEntityStrategyAsync(RarityCardView rarityCardView, IRarity entity)
    {
        if (entity is Character character)
        {
            await rarityCardView.ImageView_Element.SetResizedImageResourceAsync(Vision.GetGlowingIcon(character.Element), App.GetDimension(Resource.Dimension.global_elementicontiny), App.GetDimension(Resource.Dimension.global_elementicontiny));
        }
        else
        {
            rarityCardView.Textview_Description.SetText(entity.Name);
            rarityCardView.ImageView_Element.SetVisible(false, ViewStates.Gone);
        }

        // Matches only when both the type and the exact name agree; a Weapon named Thundersoother
        // would keep its plain name.
        if (entity is ArtifactSet { Name: "Thundersoother" })
        {
            rarityCardView.Textview_Description.SetText("Thunder-\nsoother");
        }

        if (entity is Weapon { Name: "Sharpshooter's Oath" })
        {
            rarityCardView.Textview_Description.SetText("Sharp-\nshooter's\nOath");
        }
    }
    /// <summary>
    /// Same rules as SetEntityStrategyAsync, only with synchronous image loading; the two must be
    /// kept in step for cards from Create and CreateAsync to look alike.
    /// </summary>
    private static void SetEntityStrategy(RarityCardView rarityCardView, IRarity entity)
    {
        if (entity is Character character)
        {
            rarityCardView.ImageView_Element.SetBitmapResized(Vision.GetGlowingIcon(character.Element), App.GetDimension(Resource.Dimension.global_elementicontiny), App.GetDimension(Resource.Dimension.global_elementicontiny));
        }
        else
        {
            rarityCardView.Textview_Description.SetText(entity.Name);
            rarityCardView.ImageView_Element.SetVisible(false, ViewStates.Gone);
        }

        if (entity is ArtifactSet { Name: "Thundersoother" })
        {
            rarityCardView.Textview_Description.SetText("Thunder-\nsoother");
        }

        if (entity is Weapon { Name: "Sharpshooter's Oath" })
        {
            rarityCardView.Textview_Description.SetText("Sharp-\nshooter's\nOath");
        }
    }

    /// <summary>
    /// Binds to an existing view instead of inflating one, so the caller decides where it lives.
    /// The icon uses the tiny avatar size here, not the small size used by the other factories.
    /// </summary>
    public static async Task<RarityCardView> CreateAsync(View view, IRarity entity)
    {
        var rarityCardView = new RarityCardView
        {
            View = view,
            Entity = entity,

            ImageView_RarityBackground = view.FindViewById<ImageView>(Resource.Id.imageview_bg),
            ImageView_Rarity = view.FindViewById<ImageView>(Resource.Id.imageview_rarity),
            ImageView_Element = view.FindViewById<ImageView>(Resource.Id.imageview_element),
            ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.imageview_icon),
            TextView_Label = view.FindViewById<TextView>(Resource.Id.textview_label).ToFont(),
            Textview_Description = view.FindViewById<TextView>(Resource.Id.textview_description).ToFont()
        };

        await rarityCardView.ImageView_Icon.SetResizedImageResourceAsync(entity.Icon, App.GetDimension(Resource.Dimension.global_avatarsizetiny), App.GetDimension(Resource.Dimension.global_avatarsizetiny));
        await rarityCardView.ImageView_RarityBackground.SetImageResourceAsync(rarityCardView.GetRarityBackground(entity.Rarity));
        await rarityCardView.ImageView_Rarity.SetImageResourceAsync(entity.Rarity switch
        {
            5 => Resource.Drawable.weaponrarity_5,
            4 => Resource.Drawable.weaponrarity_4,
            3 => Resource.Drawable.weaponrarity_3,
            2 => Resource.Drawable.weaponrarity_2,
            1 => Resource.Drawable.weaponrarity_1,
            _ => 0
        });
        await SetEntityStrategyAsync(rarityCardView, entity);
        // Runs after the strategy, so cards from this factory always show the plain name. It
        // replaces the hand-broken Thundersoother and Sharpshooter's Oath text, and characters get
        // their name as well.
        rarityCardView.Textview_Description.SetText(entity.Name);

        view.Click += rarityCardView.RarityCardView_OnClick;

        return rarityCardView;
    }

    /// <summary>
    /// Setters return this so calls can be chained, for example
    /// card.SetLabel(text).SetRarityVisibility(false).
    /// </summary>
    public RarityCardView SetLabel(string label)
    {
        TextView_Label.SetText(label);
        return this;
    }

    public T GetEntity<T>() where T : IRarity => (T)Entity;

    public RarityCardView SetDescriptionVisibility(bool visible)
    {
        Textview_Description.SetVisible(visible, ViewStates.Gone);
        return this;
    }

    public RarityCardView SetDescription(string text)
    {
        Textview_Description.SetText(text);
        return this;
    }

    /// <summary>
    /// Returns the text currently shown, which may come from the strategy, a factory or
    /// SetDescription.
    /// </summary>
    public string GetDescription() => Textview_Description.Text;

    public RarityCardView SetRarityVisibility(bool visible)
    {
        ImageView_Rarity.SetVisible(visible, ViewStates.Gone);
        return this;
    }

    public RarityCardView SetElementVisibility(bool visible)
    {
        ImageView_Element.SetVisible(visible, ViewStates.Gone);
        return this;
    }

    /// <summary>
    /// Returns early when View is marked non-clickable, so such a card gives no haptic feedback and
    /// raises no ItemClick.
    /// </summary>
    private void RarityCardView_OnClick(object sender, EventArgs eventArgs)
    {
        if (View.Clickable == false)
        {
            return;
        }

        if (sender is View view)
        {
            view.HapticFeedback();
        }

        ItemClick?.Invoke(this);
    }

    /// <summary>
    /// Removes the handler and also marks the view non-clickable, so the card stops reacting to
    /// taps.
    /// </summary>
    public void DisableClick()
    {
        View.Click -= RarityCardView_OnClick;
        View.Clickable = false;
    }

    /// <summary>
    /// Background colour by rarity: 2 is blue, 3 purple, 4 gold and 5 red; 1 and every other value
    /// get the grey card.
    /// </summary>
    private int GetRarityBackground(int rarity)
    {
        return rarity switch
        {
            2 => Resource.Drawable.weaponrarity_bg_card_blue,
            3 => Resource.Drawable.weaponrarity_bg_card_purple,
            4 => Resource.Drawable.weaponrarity_bg_card_gold,
            5 => Resource.Drawable.weaponrarity_bg_card_red,
            _ => Resource.Drawable.weaponrarity_bg_card_grey
        };
    }

    /// <summary>
    /// Recycles the background, icon and star images but not the element icon. Entity?.Name lets
    /// the labels be built even with no entity.
    /// </summary>
    public void OnDestroy(bool recycle)
    {
        View.Click -= RarityCardView_OnClick;
        if (recycle)
        {
            ImageView_RarityBackground.TryRecycle($"{Entity?.Name} Rarity Background");
            ImageView_Icon.TryRecycle($"{Entity?.Name} Icon");
            ImageView_Rarity.TryRecycle($"{Entity?.Name} Rarity Stars");
        }
    }
}
