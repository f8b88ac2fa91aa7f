/*
 * Formats text into a view container, either synchronously or as an awaitable task.
 */
using Android.Views;
using System.Threading.Tasks;

namespace GenshinAssistant.Interfaces
{
    internal interface IFormattedText
    {
        void FormatText(ViewGroup container);
        Task FormatTextAsync(ViewGroup container);
    }
}
