/*
 * Pairs a text with an integer icon id, set once through an initializer or the two-argument
 * constructor.
 */
namespace GenshinAssistant.Models.Collections
{
    internal class TextIcon
    {
        public string Text { get; init; }

        public int Icon { get; init; }

        public TextIcon()
        {

        }

        public TextIcon(string text, int icon)
        {
            Text = text;
            Icon = icon;
        }
    }
}
