// Stand-in for Mono.Android: Android.Widget.TextView, EditText and Button. The text is kept as a string; setting it
// raises TextChanged, which is how the phone types into a field.
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View
    {
        private string _text = string.Empty;

        public TextView(Context context) : base(context)
        {
        }

        public string Text
        {
            get => _text;
            set => SetText(value, BufferType.Normal);
        }

        public string Hint { get; set; }
        public Android.Content.Res.ColorStateList TextColors { get; private set; } = new Android.Content.Res.ColorStateList(unchecked((int)0xDE000000));
        public Color HintTextColor { get; private set; }
        public float TextSize { get; private set; } = 14;
        public Typeface Typeface { get; private set; } = Typeface.Default;
        public GravityFlags Gravity { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public ImeAction ImeOptions { get; set; }
        public int CompoundDrawablePadding { get; set; }
        public bool TextIsSelectable { get; private set; }
        public int Lines { get; private set; }
        /// <summary>
        /// Only newline characters are counted here; Android counts the laid-out lines, including
        /// wrapped ones, and gives 0 before layout.
        /// </summary>
        public int LineCount => _text.Split('\n').Length;

        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetText(string text, BufferType type)
        {
            text ??= string.Empty;
            var before = _text.Length;
            _text = text;
            TextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, before, text.Length));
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
            HintTextColor = color;
        }

        public void SetTextSize(ComplexUnitType unit, float size)
        {
            // The unit is ignored, so TextSize keeps the raw number; Android converts it by the
            // unit and reports pixels.
            TextSize = size;
        }

        public void SetTypeface(Typeface tf, TypefaceStyle style)
        {
            Typeface = Typeface.Create(tf, style);
        }

        public void SetTextIsSelectable(bool selectable)
        {
            TextIsSelectable = selectable;
        }

        public void SetLines(int lines)
        {
            Lines = lines;
        }

        /// <summary>
        /// The empty body in this stub sets no drawables; Android draws the given resources around
        /// the text.
        /// </summary>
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
            Spannable = 1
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
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
            Clickable = true;
        }
    }
}
