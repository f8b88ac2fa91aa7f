/*
 * Holds a title string and its content string, both set once through an initializer or the
 * two-argument constructor.
 */
namespace GenshinAssistant.Models.Collections
{
    internal class TitleContent
    {
        public string Title { get; init; }

        public string Content { get; init; }

        public TitleContent()
        {

        }

        public TitleContent(string title, string content)
        {
            Title = title;
            Content = content;
        }
    }
}
