/*
 * Base for blocks of description text that inflate their own views into a container, either
 * synchronously or asynchronously, plus shared helpers that colour element words. The static
 * constructor builds a keyword table (element names plus "Wet", each with a hex colour) and a list
 * of phrase patterns. ColorElementalWords tries every pattern with every keyword and wraps each
 * match in bold coloured HTML. FormatHTML then renders the result into a TextView through
 * HtmlCompat. Subclasses differ only in which layouts they inflate and how many text views they
 * fill.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Core.Text;
using GenshinAssistant;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Singletons;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using ATextAlignment = global::Android.Views.TextAlignment;

namespace GenshinAssistant.Format
{
    internal abstract class FormattedText : IFormattedText
    {
        /// <summary>
        /// Hex colours placed inside &lt;font color&gt; tags; both GetColorCode and the keyword
        /// table use them.
        /// </summary>
        public const string ANEMO = "#26a684";
        public const string CRYO = "#4878a8";
        public const string DENDRO = "#51810e";
        public const string ELECTRO = "#9336b0";
        public const string GEO = "#b67607";
        public const string HYDRO = "#0b4dda";
        public const string PYRO = "#bf2818";
        public const string PHYSICAL = "#bdbdbd";
        public const string REFINEMENT_VALUES = "#00FF00";

        private static readonly Dictionary<string, string> _keywords;
        private static readonly List<Pattern> _patterns;
        private static readonly List<string> _punctuation;
        /// <summary>
        /// One search phrase, made of Start + keyword + End + Punctuation; the punctuation stays
        /// outside the coloured span.
        /// </summary>
        private class Pattern
        {
            public string Start { get; init; }
            public string End { get; init; }
            public string Punctuation { get; init; }
        }

        public abstract void FormatText(ViewGroup container);
        public abstract Task FormatTextAsync(ViewGroup container);
        /// <summary>
        /// Elements not listed yield an empty string instead of a colour.
        /// </summary>
        public static string GetColorCode(Element element)
        {
            return element switch
            {
                Element.Anemo => ANEMO,
                Element.Cryo => CRYO,
                Element.Dendro => DENDRO,
                Element.Electro => ELECTRO,
                Element.Geo => GEO,
                Element.Hydro => HYDRO,
                Element.Pyro => PYRO,
                Element.Physical => PHYSICAL,
                _ => string.Empty
            };
        }
        /// <summary>
        /// Same mapping as GetColorCode, but to Android colour resource ids; anything not listed
        /// gives 0.
        /// </summary>
        public static int GetColorResource(Element element)
        {
            return element switch
            {
                Element.Anemo => Resource.Color.Anemo,
                Element.Cryo => Resource.Color.Cryo,
                Element.Dendro => Resource.Color.Dendro,
                Element.Electro => Resource.Color.Electro,
                Element.Geo => Resource.Color.Geo,
                Element.Hydro => Resource.Color.Hydro,
                Element.Pyro => Resource.Color.Pyro,
                Element.Physical => Resource.Color.Physical,
                _ => 0
            };
        }

        static FormattedText()
        {
            // Must be filled before CreatePatternList runs, because every pattern is made once per
            // punctuation entry.
            _punctuation = new()
            {
                " ", ".", ","
            };

            // "Wet" is coloured like Hydro; every other entry maps an element name to its own
            // constant.
            _keywords = new()
            {
                { Element.Anemo.ToString(), ANEMO                  },
                { Element.Cryo.ToString(),  CRYO                   },
                { Element.Dendro.ToString(),  DENDRO               },
                { Element.Electro.ToString(), ELECTRO              },
                { Element.Geo.ToString(), GEO                      },
                { Element.Hydro.ToString(), HYDRO                  },
                { Element.Pyro.ToString(),  PYRO                   },
                { Element.Physical.ToString(),  PHYSICAL           },
                { "Wet",  HYDRO                                    },
            };

            // Expands one Start/End pair into three patterns: one each for a following space, full
            // stop and comma.
            Pattern[] CreatePatternList(string start, string end)
            {
                Pattern[] patterns = new Pattern[_punctuation.Count];
                for (int i = 0; i < _punctuation.Count; i++)
                {
                    patterns[i] = new()
                    {
                        Start = start,
                        End = end,
                        Punctuation = _punctuation[i]
                    };
                }
                return patterns;
            }
            // Order matters because replacements run in list order. Longer endings such as " DMG
            // Bonus" come before " DMG", so "Pyro DMG Bonus " is wrapped as one phrase instead of
            // leaving "Bonus" outside the colour. The final empty pair catches a bare keyword
            // followed by punctuation. The 19 pairs give 57 patterns.
            _patterns = new List<Pattern>();
            _patterns.AddRange(CreatePatternList("infused with ", ""));
            _patterns.AddRange(CreatePatternList("", "-imbued"));
            _patterns.AddRange(CreatePatternList("", "-related"));
            _patterns.AddRange(CreatePatternList("", " Burst"));
            _patterns.AddRange(CreatePatternList("", " Construct"));
            _patterns.AddRange(CreatePatternList("", " Crystals"));
            _patterns.AddRange(CreatePatternList("", " Sigil"));
            _patterns.AddRange(CreatePatternList("", " Explosion"));
            _patterns.AddRange(CreatePatternList("", " Enchantment"));
            _patterns.AddRange(CreatePatternList("AoE ", " DMG"));
            _patterns.AddRange(CreatePatternList("", " DMG Bonus"));
            _patterns.AddRange(CreatePatternList("", " DMG Absorption"));
            _patterns.AddRange(CreatePatternList("", " DMG"));
            _patterns.AddRange(CreatePatternList("", " Absorption"));
            _patterns.AddRange(CreatePatternList("", " Infusion"));
            _patterns.AddRange(CreatePatternList("", " Infused"));
            _patterns.AddRange(CreatePatternList("", " RES"));
            _patterns.AddRange(CreatePatternList("", " "));
            _patterns.AddRange(CreatePatternList("", ""));
        }

        protected void FormatHTML(TextView textview, string text)
        {
            // Legacy HTML mode renders the <b><font> tags and the <p> breaks that
            // ColorElementalWords produces.
            textview.SetText(
                HtmlCompat.FromHtml(
                    ColorElementalWords(text), 
                    HtmlCompat.FromHtmlModeLegacy
                ), 
                TextView.BufferType.Spannable);
        }
        protected async Task FormatHTMLAsync(TextView textview, string text)
        {
            // Colouring runs through Task.Run, off the calling thread; only SetText happens after
            // the await.
            string htmlText = await ColorElementalWordsAsync(text);
            textview.SetText(HtmlCompat.FromHtml(htmlText, HtmlCompat.FromHtmlModeLegacy), 
                             TextView.BufferType.Spannable);
        }
        public static string ColorElementalWords(string text)
        {
            foreach (var keyword in _keywords)
            {
                for (int i = 0; i < _patterns.Count; i++)
                {
                    var pattern = _patterns[i];
                    // Matching ignores case, but the replacement is built from the pattern and the
                    // key. For example, the " DMG" pattern rewrites "pyro dmg." as <b><font
                    // color="#bf2818">Pyro DMG</font></b>. with the full stop after the span.
                    text = text.Replace(pattern.Start + keyword.Key + pattern.End + pattern.Punctuation,
                        $"<b><font color=\"{keyword.Value}\">{pattern.Start}{keyword.Key}{pattern.End}</font></b>{pattern.Punctuation}",
                        System.StringComparison.OrdinalIgnoreCase);
                }
            }
            // Newlines become <p> so the HTML renderer keeps the line breaks.
            return text.Replace("\n", "<p>");
        }
        public static async Task<string> ColorElementalWordsAsync(string text)
        {
            return await Task.Run(() => ColorElementalWords(text));
        }
    }
}
