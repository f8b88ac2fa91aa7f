/*
 * Builds and controls a card that shows a game entity's icon, rarity background, optional element
 * icon, label and description, and forwards clicks on the card to a callback. Create inflates the
 * card, looks up its child views once and registers the wrapper itself as the card's click
 * listener. Fluent setters then adjust the content and return the same instance. Destroy drops the
 * callback and the listener registration when the card is no longer used.
 */
namespace GenshinAssistant.Views.Wrappers;

using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AppDomain.Enums;
using AppDomain.Interfaces;
using AppDomain.Models.Abstract;
using AppDomain.Models.Elemental;
using AppDomain.Models.Entities;
using Layout;
using Extensions;

/// <summary>
/// Extends Java.Lang.Object so the wrapper can be passed to Android as the card's click listener.
/// </summary>
internal class EntityCardView : Java.Lang.Object, View.IOnClickListener
{
    public View View { get; init; }
    public ImageView ImageView_Icon { get; init; }
    public TextView TextView_Label { get; init; }
    public TextView Textview_Description { get; init; }
    public ImageView ImageView_RarityBackground { get; init; }
    public ImageView ImageView_Rarity { get; init; }
    public ImageView ImageView_Element { get; init; }
    public GIEntity Entity { get; init; }
    public Action<GIEntity> OnClickCallback { get; private set; }
    public const string HYPHEN = "—";

    /// <summary>
    /// only use static creator function
    /// </summary>
    private EntityCardView() { }
    /// <summary>
    /// The card is inflated with attachToRoot false, so the caller still has to add it to
    /// container; the implicit View conversion lets the wrapper be passed straight to AddView.
    /// </summary>
    public static EntityCardView Create(LayoutInflater inflater, ViewGroup container, GIEntity entity, Action<GIEntity> onClickCallback = null)
    {
        var view = inflater.Inflate(Resource.Layout.entity_card_view, container, false);

        var entityCardView = new EntityCardView()
        {
            Entity = entity,
            View = view,
            ImageView_RarityBackground = view.FindViewById<ImageView>(Resource.Id.rarity_background_img),
            ImageView_Rarity = view.FindViewById<ImageView>(Resource.Id.rarity_img),
            ImageView_Element = view.FindViewById<ImageView>(Resource.Id.element_img),
            ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.icon),
            TextView_Label = view.FindViewById<TextView>(Resource.Id.label_txt).ToFont(),
            Textview_Description = view.FindViewById<TextView>(Resource.Id.empty_txt).ToFont(),
            OnClickCallback = onClickCallback,
        };

        entityCardView.ImageView_Icon.SetImageResized(entity.Icon, Resource.Dimension.icon_width);
        // Entities that don't implement IRarity get the rarity-1 background.
        entityCardView.ImageView_RarityBackground.SetRarityCardBackgroundSRC((entity as IRarity)?.Rarity ?? 1);
        // Only characters get an element icon here. Other entities keep the layout's element image
        // unless SetElement is called.
        if (entity is Character character)
        {
            entityCardView.ImageView_Element.SetImageResized(Vision.GetGlowingIcon(character.Element), Resource.Dimension.element_bar_element_width);
        }

        view.SetOnClickListener(entityCardView);

        return entityCardView;
    }
    public static implicit operator View(EntityCardView entityCardView) => entityCardView.View;
    public T GetEntity<T>()
        where T : GIEntity
    {
        // This is a plain cast, so asking for a type the entity isn't throws InvalidCastException.
        return (T)Entity;
    }
    public EntityCardView SetElement(Element element)
    {
        ImageView_Element.SetImageResized(Vision.GetGlowingIcon(element), Resource.Dimension.element_bar_element_width);

        return this;
    }
    public EntityCardView SetRarityStars(int rarity)
    {
        ImageView_Rarity.SetRarityStars(rarity);

        return this;
    }
    public EntityCardView SetLabel(string label)
    {
        TextView_Label.SetText(label);

        return this;
    }
    public EntityCardView SetAmountAndRequired(int amount, int required)
    {
        var amountText = amount.ToNumberString();
        var requiredText = required.ToNumberString();

        // The span runs from 0 to the length of the formatted amount, so only the amount is
        // coloured; the slash and the required count keep the label's colour. An amount equal to
        // the required count already counts as met and is coloured green.
        var spannableString = new SpannableString($"{amountText}/{requiredText}");

        if (amount >= required)
        {
            spannableString.SetSpan(new ForegroundColorSpan(Color.ForestGreen), 0, amountText.Length, SpanTypes.ExclusiveInclusive);
        }
        else
        {
            spannableString.SetSpan(new ForegroundColorSpan(Color.IndianRed), 0, amountText.Length, SpanTypes.ExclusiveInclusive);
        }

        TextView_Label.SetText(spannableString, TextView.BufferType.Spannable);

        return this;
    }
    public EntityCardView SetAmountToSubtract(int amount, int required)
    {
        var amountText = amount.ToNumberString();
        var requiredText = required.ToNumberString();

        var spannableString = new SpannableString($"-{amountText}/{requiredText}");
        // The span is one longer than the amount text so that it also covers the leading minus
        // sign. For example, a three-character amount colours the first four characters.
        spannableString.SetSpan(new ForegroundColorSpan(Color.IndianRed), 0, amountText.Length + 1/*for negative sign*/, SpanTypes.ExclusiveInclusive);

        TextView_Label.SetText(spannableString, TextView.BufferType.Spannable);

        return this;
    }
    public EntityCardView SetDescription(string text)
    {
        Textview_Description.SetText(text);

        return this;
    }
    public EntityCardView SetDescription(string text, Color color)
    {
        Textview_Description.SetText(text);
        Textview_Description.SetTextColor(color);

        return this;
    }
    public EntityCardView SetDescriptionVisibility(bool value)
    {
        // Hiding uses Gone, so the description takes no space and the card's layout closes up
        // around it.
        Textview_Description.SetVisible(value, ViewStates.Gone);

        return this;
    }
    public EntityCardView SetRarityStarsVisibility(bool value)
    {
        ImageView_Rarity.SetVisible(value, ViewStates.Gone);

        return this;
    }
    /// <summary>
    /// left:10 | top:5 | right:10 | bottom:5
    /// </summary>
    public EntityCardView WithMargin()
    {
        View.SetMargin(new(10, 5, 10, 5));

        return this;
    }
    public void SetClickable(bool value)
    {
        View.Clickable = value;
    }
    public void SetOnClickCallback(Action<GIEntity> onClick)
    {
        OnClickCallback = onClick;
    }

    public void OnClick(View view)
    {
        // Gives haptic feedback, then invokes the callback with this card's entity. With no
        // callback set, a click only gives the feedback.
        view?.HapticFeedback();
        OnClickCallback?.Invoke(Entity);
    }

    public void Destroy()
    {
        // Clearing both the callback and the view's listener breaks the links between the view,
        // this wrapper and the handler, so none of them keeps another alive.
        OnClickCallback = null;
        View.SetOnClickListener(null);
    }
}
