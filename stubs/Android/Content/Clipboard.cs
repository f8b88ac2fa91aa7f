// Stand-in for Mono.Android: Android.Content.ClipboardManager and ClipData; the clip is kept by StandIn.Phone.
namespace Android.Content
{
    public class ClipData : Java.Lang.Object
    {
        private ClipData(string label, string text)
        {
            Label = label;
            Text = text;
        }

        public string Label { get; }

        /// <summary>
        /// Android's ClipData keeps its text in items read through GetItemAt, not on the clip
        /// itself.
        /// </summary>
        public string Text { get; }

        public static ClipData NewPlainText(string label, string text) => new ClipData(label, text);
    }

    public class ClipboardManager : Java.Lang.Object
    {
        public ClipData PrimaryClip
        {
            get => StandIn.Phone.Clip;
            set => StandIn.Phone.SetClip(value);
        }

        public string Text
        {
            get => PrimaryClip?.Text;
            set => PrimaryClip = ClipData.NewPlainText(null, value);
        }
    }
}
