using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Extensions;
using System.Collections.Generic;

namespace GenshinAssistant.Models.Trackers
{
    internal class MaterialTracker
    {
        /// <summary>
        /// Amounts are keyed by material name, so two materials with the same Name share one
        /// amount.
        /// </summary>
        public Dictionary<string, int> MaterialAmounts { get; set; }

        public MaterialTracker()
        {
            MaterialAmounts = new Dictionary<string, int>();
        }

        /// <summary>
        /// Gets the material amount based from its name
        /// </summary>
        public int GetAmount(Material material)
        {
            // The lookup uses only the Name, and a null material throws NullReferenceException
            // here.
            return MaterialAmounts.GetValue(material.Name);
        }

        /// <summary>
        /// Sets the material amount based from its name
        /// </summary>
        public void SetAmount(Material material, int amount)
        {
            MaterialAmounts.SetValue(material.Name, amount);
        }
    }
}
