/*
 * A title with one paragraph: inflates description_simple_bullet, underlines Title in its title
 * view, colour-codes Text through FormatHTML into the text view, and appends the block to the
 * container.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using GenshinAssistant.Callbacks;
using System.Threading.Tasks;
using ATextAlignment = global::Android.Views.TextAlignment;
using Android.Util;
using GenshinAssistant.Interfaces;
using AndroidX.Core.Text;
using Android.Text;
using Android.Widget;
using GenshinAssistant.Extensions;

namespace GenshinAssistant.Format
{
    internal class TitleBulletText : FormattedText
    {
        public string Title { get; init; }
        public string Text { get; init; }

        public TitleBulletText() { }
        public TitleBulletText(string title, string text)
        {
            Title = title;
            Text = text;
        }

        public override void FormatText(ViewGroup container)
        {
            var inflater = LayoutInflater.From(container.Context);
            var layout = inflater.Inflate(Resource.Layout.description_simple_bullet, container, false);
            // Unlike TitleBulletList, the title is always underlined and there is no alignment
            // property.
            layout.FindViewById<TextView>(Resource.Id.scene_title).SetHtmlText($"<u>{Title}</u>").ToFont();
            FormatHTML(layout.FindViewById<TextView>(Resource.Id.desc_text).ToFont(), Text);
            // The block is added only after both of its views are filled.
            container.AddView(layout);
        }
        public async override Task FormatTextAsync(ViewGroup container)
        {
            var inflater = LayoutInflater.From(container.Context);
            var layout = inflater.Inflate(Resource.Layout.description_simple_bullet, container, false);
            layout.FindViewById<TextView>(Resource.Id.scene_title).SetHtmlText($"<u>{Title}</u>").ToFont();
            // The async variant awaits the colouring of Text before adding the block, so the same
            // order holds.
            await FormatHTMLAsync(layout.FindViewById<TextView>(Resource.Id.desc_text).ToFont(), Text);
            container.AddView(layout);
        }

    }
}
