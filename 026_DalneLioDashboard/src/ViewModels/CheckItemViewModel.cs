namespace DalneLio.Dashboard.ViewModels
{
    /// <summary>
    /// Check item for a list of items.
    /// </summary>
    public class CheckItemViewModel
    {
        public virtual string Name { get; set; }

        /// <summary>
        /// The checked state of the named entry in a checklist.
        /// </summary>
        public virtual bool IsChecked { get; set; }
    }
}
