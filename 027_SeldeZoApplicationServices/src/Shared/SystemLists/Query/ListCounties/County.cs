namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListCounties
{
    /// <summary>
    /// A county as returned to callers.
    /// </summary>
    public class County
    {
        /// <value>
        /// Code for the county
        /// </value>
        public string Code { get; set; }
        
        /// <value>
        /// Name of the county
        /// </value>
        public string Name { get; set; }
    }
}
