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

        public string Text { get; }

        public static ClipData NewPlainText(string label, string text) => new ClipData(label, text);

        public Item GetItemAt(int index) => new Item(Text);

        public class Item : Java.Lang.Object
        {
            public Item(string text)
            {
                Text = text;
            }

            public string Text { get; }
        }
    }

    public class ClipboardManager : Java.Lang.Object
    {
        public ClipData PrimaryClip
        {
            get => StandIn.Phone.Clip;
            set => StandIn.Phone.SetClip(value);
        }

        public bool HasPrimaryClip => PrimaryClip != null;

        public string Text
        {
            get => PrimaryClip?.Text;
            set => PrimaryClip = ClipData.NewPlainText(null, value);
        }
    }
}
