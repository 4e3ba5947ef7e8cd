namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListParishes
{
    /// <summary>
    /// A parish as returned to callers, using the grouped parish code.
    /// </summary>
    public class Parish
    {
        /// <value>
        /// Code for the parish
        /// </value>
        public string Code { get; set; }

        /// <value>
        /// Name of the parish
        /// </value>
        public string Name { get; set; }
    }
}
