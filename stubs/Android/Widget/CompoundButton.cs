// Stand-in for Mono.Android: Android.Widget.CompoundButton with CheckBox, Switch, RadioButton and RadioGroup.
// Setting Checked raises CheckedChange and the listener; a click toggles it, as a tap does on the phone.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class CompoundButton : Button
    {
        private bool _checked;
        private IOnCheckedChangeListener _listener;

        public CompoundButton(Context context) : base(context)
        {
        }

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                {
                    return;
                }
                _checked = value;
                _listener?.OnCheckedChanged(this, value);
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                (Parent as RadioGroup)?.ChildChecked(this, value);
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public void SetOnCheckedChangeListener(IOnCheckedChangeListener listener)
        {
            _listener = listener;
        }

        public virtual void Toggle()
        {
            Checked = !Checked;
        }

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        internal override void Inflated(LayoutAttributes attributes)
        {
            base.Inflated(attributes);
            _checked = attributes.GetBoolean("checked", false);
        }

        public interface IOnCheckedChangeListener
        {
            void OnCheckedChanged(CompoundButton buttonView, bool isChecked);
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context)
        {
        }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context)
        {
        }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context)
        {
        }

        /// <summary>A radio button is only checked by a tap, never unchecked.</summary>
        public override void Toggle()
        {
            if (!Checked)
            {
                Checked = true;
            }
        }
    }

    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context)
        {
        }

        public int CheckedRadioButtonId { get; private set; } = NoId;

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public void Check(int id)
        {
            // Only a RadioButton that FindViewById returns is checked here; this stub has no
            // separate branch for -1, unlike Android, where check(-1) unchecks the current button
            // and reports -1 to the listener.
            if (FindViewById(id) is RadioButton button)
            {
                button.Checked = true;
            }
        }

        public override void AddView(View child, int index)
        {
            base.AddView(child, index);
            if (child is RadioButton { Checked: true } button)
            {
                ChildChecked(button, true);
            }
        }

        internal void ChildChecked(CompoundButton button, bool isChecked)
        {
            if (!isChecked)
            {
                if (CheckedRadioButtonId == button.Id)
                {
                    CheckedRadioButtonId = NoId;
                }
                return;
            }
            var previous = CheckedRadioButtonId;
            CheckedRadioButtonId = button.Id;
            for (var index = 0; index < ChildCount; index++)
            {
                if (GetChildAt(index) is RadioButton other && other != button && other.Checked)
                {
                    other.Checked = false;
                }
            }
            CheckedRadioButtonId = button.Id;
            if (previous != button.Id)
            {
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(button.Id));
            }
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(int checkedId)
            {
                CheckedId = checkedId;
            }

            public int CheckedId { get; }
        }
    }
}
