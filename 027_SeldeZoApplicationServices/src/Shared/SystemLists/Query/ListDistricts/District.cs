namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListDistricts
{
    /// <summary>
    /// A district as returned to callers, using its grouped code.
    /// </summary>
    public class District
    {
        /// <value>
        /// Code for the district
        /// </value>
        public string Code { get; set; }
        
        /// <value>
        /// Name of the district
        /// </value>
        public string Name { get; set; }
    }
}
