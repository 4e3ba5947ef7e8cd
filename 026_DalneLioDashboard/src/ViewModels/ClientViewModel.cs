namespace DalneLio.Dashboard.ViewModels
{
    /// <summary>
    /// A client model which displays only client id and display name.
    /// </summary>
    public class ClientViewModel
    {
        /// <summary>
        /// Filled from Client by matching property names in the mapping.
        /// </summary>
        public virtual string ClientId { get; set; }

        public virtual string DisplayName { get; set; }
    }
}
