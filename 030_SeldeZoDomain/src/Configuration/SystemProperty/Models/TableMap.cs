namespace SeldeZo.Domain.Configuration.SystemProperty.Models
{
    /// <summary>
    /// Every member has a private setter and there is no constructor logic, so instances can only
    /// be populated by materialization.
    /// </summary>
    public class TableMap
    {
        /// <summary>
        /// PK
        /// </summary>
        public long Id { get; private set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Schema
        /// </summary>
        public string Schema { get; private set; }
    }
}
