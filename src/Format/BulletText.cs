/*
 * Renders one string as a hanging-indent bulleted line: it inflates list_hanged_text, applies the
 * font extension, feeds the HTML formatter and appends the line to the container. A null Text
 * becomes an empty string. The sync and async paths match, except that the async one awaits the
 * formatter before adding.
 */
using System.Threading.Tasks;

using Android.Text;
using Android.Views;
using Android.Widget;

using GenshinAssistant.Extensions;

using View = Android.Views.View;

namespace GenshinAssistant.Format
{
    /// <summary>
    /// Single-part formatted entry; Text can only be set at initialisation.
    /// </summary>
    internal class BulletText : FormattedText
    {
        public string? Text { get; init; }

        /// <summary>
        /// The layout is inflated unattached and then added explicitly, so it gets the container's
        /// layout params without being added twice.
        /// </summary>
        public override void FormatText(ViewGroup container)
        {
            // create layout
            View layout = LayoutInflater.From(container.Context).Inflate(Resource.Layout.list_hanged_text, container, false);

            // bind
            FormatHTML(layout.FindViewById<TextView>(Resource.Id.item_bulleted_text).ToFont(), Text ?? string.Empty);

            // add
            container.AddView(layout);
        }

        /// <summary>
        /// AddView waits for the awaited formatting, so the line joins the container already
        /// filled.
        /// </summary>
        public override async Task FormatTextAsync(ViewGroup container)
        {
            // create layout
            View layout = LayoutInflater.From(container.Context).Inflate(Resource.Layout.list_hanged_text, container, false);

            // bind
            await FormatHTMLAsync(layout.FindViewById<TextView>(Resource.Id.item_bulleted_text).ToFont(), Text ?? string.Empty);

            // add
            container.AddView(layout);
        }
    }
}
