/*
 * An entity adapter that also reports the positions currently selected.
 */
using System.Collections.Generic;

namespace GenshinAssistant.Interfaces
{
    internal interface IRecyclerEntitySelectorAdapter : IRecyclerEntityAdapter
    {
        List<int> GetSelectedPositions();
    }
}
