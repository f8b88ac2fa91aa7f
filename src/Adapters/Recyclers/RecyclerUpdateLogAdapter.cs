/*
 * Abstract base for update-log lists. It binds the unfiltered reference list, so ItemCount counts
 * every log entry, and it always uses the vertical layout.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Adapters.Recyclers.Abstract;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Logger;
using System.Collections.Generic;

namespace GenshinAssistant.Adapters.Recyclers {
    internal abstract class RecyclerUpdateLogAdapter : BaseRecyclerAdapter<UpdateLog> {
        public override List<UpdateLog> BindingList => ReferenceList;

        public override int ItemCount => BindingList.Count;

        public RecyclerUpdateLogAdapter(List<UpdateLog> refList) : base(refList, RecyclerLayout.Vertical) { }
    }
}
