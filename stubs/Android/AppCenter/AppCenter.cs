// Stand-in for Microsoft.AppCenter (AppCenter, Analytics, Crashes): the maker's reporting service, which here only
// records the calls made to it.
namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static string AppSecret { get; private set; }

        public static IReadOnlyList<Type> Services { get; private set; } = Array.Empty<Type>();

        public static void Start(string appSecret, params Type[] services)
        {
            AppSecret = appSecret;
            Services = services;
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class ErrorAttachmentLog
    {
        private ErrorAttachmentLog(string text, string fileName)
        {
            Text = text;
            FileName = fileName;
        }

        public string Text { get; }
        public string FileName { get; }

        public static ErrorAttachmentLog AttachmentWithText(string text, string fileName) => new ErrorAttachmentLog(text, fileName);
    }

    public class Crashes
    {
        private static readonly List<(Exception Exception, IDictionary<string, string> Properties)> Tracked =
            new List<(Exception, IDictionary<string, string>)>();

        // The errors reported, in order.
        public static IReadOnlyList<(Exception Exception, IDictionary<string, string> Properties)> TrackedErrors
        {
            get
            {
                lock (Tracked)
                {
                    return Tracked.ToList();
                }
            }
        }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null, params ErrorAttachmentLog[] attachments)
        {
            lock (Tracked)
            {
                // The attachments are dropped, and only the exception and properties are kept,
                // while the real SDK sends the attachments with the error report.
                Tracked.Add((exception, properties));
            }
        }
    }
}
