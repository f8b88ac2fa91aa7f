/*
 * A single paragraph block: inflates the simple_text layout, styles it with ToFont, fills it with
 * colour-coded HTML from Text, and appends it to the container.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using GenshinAssistant.Callbacks;
using System.Threading.Tasks;
using Android.Widget;
using AndroidX.Core.Text;
using Android.Text;
using GenshinAssistant.Extensions;

namespace GenshinAssistant.Format
{
    internal class SimpleText : FormattedText
    {
        public string Text { get; init; }

        public override void FormatText(ViewGroup container)
        {
            // Inflated with the container as parent but not attached, so the AddView below adds it
            // exactly once.
            var textview = LayoutInflater.From(container.Context)
                                         .Inflate(Resource.Layout.simple_text, 
                                                  container, 
                                                  false) as TextView;
            FormatHTML(textview.ToFont(), Text);
            container.AddView(textview);
        }
        public async override Task FormatTextAsync(ViewGroup container)
        {
            var textview = LayoutInflater.From(container.Context)
                                         .Inflate(Resource.Layout.simple_text,
                                                  container,
                                                  false) as TextView;
            // The view is added only after its HTML is set, so it is never added empty.
            await FormatHTMLAsync(textview.ToFont(), Text);
            container.AddView(textview);
        }
        /// <summary>
        /// The parameterless constructor allows object-initializer use of the init-only Text.
        /// </summary>
        public SimpleText() { }
        public SimpleText(string text)
        {
            Text = text;
        }
    }
}
