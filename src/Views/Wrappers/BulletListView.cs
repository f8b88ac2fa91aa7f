/*
 * Extension methods that append one bulleted text row to a container on each call, so repeated
 * calls build a list in call order. Each overload inflates a fresh item from
 * bulletlist_item_layout, sets its text and any size or selectability given, applies the font and
 * adds the row.
 */
namespace GenshinAssistant.Views.Wrappers;

using Android.Views;
using Android.Widget;
using Extensions;

internal static class BulletListView
{
    public static void SetBulletText(this ViewGroup container, string text)
    {
        // Inflating with attachToRoot false returns the row itself, sized with the container's
        // layout params, and leaves the adding to the AddView call below.
        var view = LayoutInflater.From(container.Context).Inflate(Resource.Layout.bulletlist_item_layout, container, false);

        view.FindViewById<TextView>(Resource.Id.bulletlist_item_textview).SetText(text).ToFont();

        container.AddView(view);
    }

    public static void SetBulletText(this ViewGroup container, string text, int textSize)
    {
        var view = LayoutInflater.From(container.Context).Inflate(Resource.Layout.bulletlist_item_layout, container, false);

        view.FindViewById<TextView>(Resource.Id.bulletlist_item_textview).SetText(text).SetTextSize(textSize).ToFont();

        container.AddView(view);
    }

    public static void SetBulletText(this ViewGroup container, string text, bool textIsSelectable)
    {
        var view = LayoutInflater.From(container.Context).Inflate(Resource.Layout.bulletlist_item_layout, container, false);

        view.FindViewById<TextView>(Resource.Id.bulletlist_item_textview).SetText(text).SetTextSelectable(textIsSelectable).ToFont();

        container.AddView(view);
    }

    public static void SetBulletText(this ViewGroup container, string text, int textSize, bool textIsSelectable)
    {
        var view = LayoutInflater.From(container.Context).Inflate(Resource.Layout.bulletlist_item_layout, container, false);

        view.FindViewById<TextView>(Resource.Id.bulletlist_item_textview).SetText(text).SetTextSize(textSize).SetTextSelectable(textIsSelectable).ToFont();

        container.AddView(view);
    }
}
