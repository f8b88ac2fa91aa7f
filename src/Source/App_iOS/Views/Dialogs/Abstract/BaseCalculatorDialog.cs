using AndroidX.RecyclerView.Widget;

using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;

using GenshinAssistant.Models;
using WidgetCheckbox = Google.Android.Material.Checkbox.MaterialCheckBox;

namespace GenshinAssistant.Views.Dialogs.Abstract
{
    internal class BaseCalculatorDialog
    {
    }
}
