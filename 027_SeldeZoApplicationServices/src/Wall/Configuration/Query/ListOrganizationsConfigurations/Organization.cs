/*
 * Holds the organizations returned by the configuration listing, each with its wall
 * configurations, and each configuration with a code and a display name.
 */
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Wall.Configuration.Query.ListOrganizationsConfigurations
{
    /// <summary>
    /// An organization with the wall configurations it offers.
    /// </summary>
    public class Organization
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<WallConfiguration> WallConfigurations { get; set; }
    }

    public class WallConfiguration
    {
        /// <summary>
        /// This code is the value GetDisplayStructureQuery takes as ConfigurationCode.
        /// </summary>
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
