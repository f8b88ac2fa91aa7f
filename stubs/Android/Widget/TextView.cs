// Stand-in for Mono.Android: Android.Widget.TextView, EditText and Button. The text is kept as a string; setting it
// raises the text-change events and watchers, which is how the phone types into a field.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View
    {
        private readonly List<ITextWatcher> _watchers = new List<ITextWatcher>();
        private string _text = string.Empty;

        public TextView(Context context) : base(context)
        {
        }

        public string Text
        {
            get => _text;
            set => SetText(value, BufferType.Normal);
        }

        public Java.Lang.ICharSequence TextFormatted
        {
            get => new Java.Lang.String(_text);
            set => SetText(value, BufferType.Normal);
        }

        public string Hint { get; set; }
        public Color CurrentTextColor => new Color(TextColors.DefaultColor);
        public Android.Content.Res.ColorStateList TextColors { get; private set; } = new Android.Content.Res.ColorStateList(unchecked((int)0xDE000000));
        public int CompoundDrawablePadding { get; set; }
        public Color CurrentHintTextColor { get; private set; }
        public float TextSize { get; private set; } = 14;
        public Typeface Typeface { get; private set; } = Typeface.Default;
        public GravityFlags Gravity { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public ImeAction ImeOptions { get; set; }
        public InputTypes InputType { get; set; }
        public bool TextIsSelectable { get; private set; }
        public int LineCount => _text.Split('\n').Length;
        public int MaxLines { get; set; } = int.MaxValue;

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetText(string text, BufferType type)
        {
            text ??= string.Empty;
            var before = _text;
            var args = new TextChangedEventArgs(before, 0, before.Length, text.Length);
            BeforeTextChanged?.Invoke(this, args);
            _watchers.ForEach(watcher => watcher.BeforeTextChanged(new Java.Lang.String(before), 0, before.Length, text.Length));
            _text = text;
            TextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, before.Length, text.Length));
            _watchers.ForEach(watcher => watcher.OnTextChanged(new Java.Lang.String(text), 0, before.Length, text.Length));
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(null));
            _watchers.ForEach(watcher => watcher.AfterTextChanged(null));
        }

        public void SetText(Java.Lang.ICharSequence text, BufferType type)
        {
            SetText(text?.ToString(), type);
        }

        public void SetText(int resid)
        {
            SetText(StandIn.ResourceTable.GetString(resid), BufferType.Normal);
        }

        public void SetText(int resid, BufferType type)
        {
            SetText(StandIn.ResourceTable.GetString(resid), type);
        }

        public void SetHint(int resid)
        {
            Hint = StandIn.ResourceTable.GetString(resid);
        }

        public void AddTextChangedListener(ITextWatcher watcher)
        {
            _watchers.Add(watcher);
        }

        public void RemoveTextChangedListener(ITextWatcher watcher)
        {
            _watchers.Remove(watcher);
        }

        /// <summary>Sends an editor action (the keyboard's done or search key), as the phone's keyboard does.</summary>
        public void OnEditorAction(ImeAction actionCode)
        {
            EditorAction?.Invoke(this, new EditorActionEventArgs(actionCode, null, false));
        }

        public void SetTextColor(Color color)
        {
            TextColors = Android.Content.Res.ColorStateList.ValueOf(color);
        }

        public void SetTextColor(Android.Content.Res.ColorStateList colors)
        {
            TextColors = colors;
        }

        public void SetHintTextColor(Color color)
        {
            CurrentHintTextColor = color;
        }

        public void SetTextSize(ComplexUnitType unit, float size)
        {
            TextSize = size;
        }

        public void SetTypeface(Typeface tf, TypefaceStyle style)
        {
            Typeface = Typeface.Create(tf, style);
        }

        public void SetTypeface(Typeface tf)
        {
            Typeface = tf ?? Typeface.Default;
        }

        public void SetTextIsSelectable(bool selectable)
        {
            TextIsSelectable = selectable;
        }

        public void SetLines(int lines)
        {
            MaxLines = lines;
        }

        public void SetMaxLines(int maxLines)
        {
            MaxLines = maxLines;
        }

        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom)
        {
        }

        public void SetCompoundDrawablesRelativeWithIntrinsicBounds(int start, int top, int end, int bottom)
        {
        }

        internal override void Inflated(LayoutAttributes attributes)
        {
            base.Inflated(attributes);
            if (attributes.Get("text") != null)
            {
                _text = attributes.GetText("text");
            }
            Hint = attributes.GetText("hint") ?? Hint;
        }

        public enum BufferType
        {
            Normal = 0,
            Spannable = 1,
            Editable = 2
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(ImeAction actionId, KeyEvent e, bool handled)
            {
                ActionId = actionId;
                Event = e;
                Handled = handled;
            }

            public ImeAction ActionId { get; }
            public KeyEvent Event { get; }
            public bool Handled { get; set; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
            Focusable = true;
        }

        public void SetSelection(int index)
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
            Clickable = true;
        }
    }
}
