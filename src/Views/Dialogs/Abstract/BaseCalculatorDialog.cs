/*
 * Declares an empty internal class with no members, fields or behavior.
 */
using AndroidX.RecyclerView.Widget;

using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;

using GenshinAssistant.Models;

namespace GenshinAssistant.Views.Dialogs.Abstract
{
    internal class BaseCalculatorDialog
    {
    }
}
