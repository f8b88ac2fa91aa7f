/*
 * Renders a pair of strings as one inflated row, a bulleted main text with a description under it,
 * and appends the row to a given container. Both text views get the font extension, and then the
 * inherited HTML formatter fills them in; a null string becomes empty. The async variant awaits
 * each binding in turn and adds the row only after both finish.
 */
using System.Threading.Tasks;

using Android.Text;
using Android.Views;
using Android.Widget;

using GenshinAssistant.Extensions;

namespace GenshinAssistant.Format
{
    /// <summary>
    /// Formatted entry with two parts; set both through init, since the properties are not writable
    /// after construction.
    /// </summary>
    internal class BulletDetail : FormattedText
    {
        public string? Text { get; init; }
        public string? Detail { get; init; }

        /// <summary>
        /// Inflates without attaching (attachToRoot false), so the container's layout params apply,
        /// but the view only joins the container through the explicit AddView call at the end.
        /// </summary>
        public override void FormatText(ViewGroup container)
        {
            // create layout
            View layout = LayoutInflater.From(container.Context).Inflate(Resource.Layout.item_text_with_hint, container, false);

            // bind
            FormatHTML(layout.FindViewById<TextView>(Resource.Id.item_bulleted_text).ToFont(), Text ?? string.Empty);
            // Detail goes to the description view; a null Detail leaves that view bound to an
            // empty string instead of being skipped.
            FormatHTML(layout.FindViewById<TextView>(Resource.Id.item_description).ToFont(), Detail ?? string.Empty);

            // add
            container.AddView(layout);
        }

        /// <summary>
        /// The text is bound before the detail, and AddView runs only after both awaits, so a
        /// half-filled row is never shown.
        /// </summary>
        public override async Task FormatTextAsync(ViewGroup container)
        {
            // create layout
            View layout = LayoutInflater.From(container.Context).Inflate(Resource.Layout.item_text_with_hint, container, false);

            // bind
            await FormatHTMLAsync(layout.FindViewById<TextView>(Resource.Id.item_bulleted_text).ToFont(), Text ?? string.Empty);
            await FormatHTMLAsync(layout.FindViewById<TextView>(Resource.Id.item_description).ToFont(), Detail ?? string.Empty);

            // add
            container.AddView(layout);
        }
    }
}
