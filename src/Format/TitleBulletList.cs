/*
 * A titled list block. It inflates description_linear_layout and writes Title into its title view.
 * It then inflates one description_bullet_text row per entry of Texts into the inner layout,
 * colour-coding each row through FormatHTML. The finished layout is added to the container last.
 * The async version follows the same steps but awaits each row in turn, so rows are added in the
 * order of Texts.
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
    internal class TitleBulletList : FormattedText
    {
        public string Title { get; init; }
        /// <summary>
        /// Also decides underlining: only a centred title is wrapped in &lt;u&gt;.
        /// </summary>
        public ATextAlignment TitleAlignment { get; init; }
        public string[] Texts { get; init; }

        public TitleBulletList() { }
        /// <summary>
        /// params lets callers pass the bullets inline; if none are given, Texts is an empty array
        /// and only the title is shown.
        /// </summary>
        public TitleBulletList(string title, ATextAlignment textAlignment, 
                               params string[] texts)
        {
            Title = title;
            TitleAlignment = textAlignment;
            Texts = texts;
        }

        public override void FormatText(ViewGroup container)
        {
            var inflater = LayoutInflater.From(container.Context);
            var layout = inflater.Inflate(Resource.Layout.description_linear_layout, container, false);
            layout.FindViewById<TextView>(Resource.Id.scene_title)
                  .SetHtmlText(TitleAlignment == ATextAlignment.Center ? $"<u>{Title}</u>" : Title)
                  .SetTextAlignment(TitleAlignment)
                  .ToFont();
            var innerContainer = layout.FindViewById<ViewGroup>(Resource.Id.characters_layout);
            foreach (var bulletText in Texts)
            {
                // Rows use the outer container only as the inflation parent; they are attached to
                // innerContainer, the characters_layout view inside the block.
                var bulletTextViewLayout = inflater.Inflate(Resource.Layout.description_bullet_text, container, false);
                FormatHTML(bulletTextViewLayout.FindViewById<TextView>(Resource.Id.desc_text).ToFont(), bulletText);
                innerContainer.AddView(bulletTextViewLayout);
            }
            container.AddView(layout);
        }
        public async override Task FormatTextAsync(ViewGroup container)
        {
            var inflater = LayoutInflater.From(container.Context);
            var layout = inflater.Inflate(Resource.Layout.description_linear_layout, container, false);
            layout.FindViewById<TextView>(Resource.Id.scene_title)
                .SetHtmlText(TitleAlignment == ATextAlignment.Center ? $"<u>{Title}</u>" : Title)
                .SetTextAlignment(TitleAlignment)   
                .ToFont();
            var innerContainer = layout.FindViewById<ViewGroup>(Resource.Id.characters_layout);
            foreach (var bulletText in Texts)
            {
                var bulletTextViewLayout = inflater.Inflate(Resource.Layout.description_bullet_text, container, false);
                // Each row is formatted before the next is inflated, which keeps the rows in order
                // with one formatting task in flight at a time.
                await FormatHTMLAsync(bulletTextViewLayout.FindViewById<TextView>(Resource.Id.desc_text).ToFont(), 
                                      bulletText);
                innerContainer.AddView(bulletTextViewLayout);
            }
            container.AddView(layout);
        }
    }

}
