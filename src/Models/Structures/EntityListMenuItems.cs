namespace GenshinAssistant.Models.Structures
{
    /// <summary>
    /// Read-only flags fixed at construction. default(EntityListMenuItems) turns every menu item
    /// off.
    /// </summary>
    internal struct EntityListMenuItems
    {
        /// <summary>
        /// If <see langword="true"/>, contains option to
        /// navigate to the Inventory viewer when Material recipe is clicked
        /// </summary>
        public bool Inventory { get; }

        /// <summary>
        /// If <see langword="true"/>, contains option to
        /// navigate to the Selected <see cref="AppDomain.Models.Abstract.GIEntity"/> view
        /// </summary>
        public bool Selected { get; }

        /// <summary>
        /// If <see langword="true" />, contains top menu to toggle between Grid or List view
        /// </summary>
        public bool ToggleLayout { get; }

        /// <summary>
        /// The order is inventory, selected, toggleLayout. Three adjacent bools are easy to swap at
        /// a call site without a compile error.
        /// </summary>
        public EntityListMenuItems(bool inventory, bool selected, bool toggleLayout)
        {
            Inventory = inventory;
            Selected = selected;
            ToggleLayout = toggleLayout;
        }
    }
}
