using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Wall.Configuration.Query.ListSectors
{
    /// <summary>
    /// An organic unit of the organization, with the places (sections) a wall list can show.
    /// </summary>
    public class Sector
    {
        public Guid Pk { get; set; }
        public string Name { get; set; }
        public List<Section> Sections { get; set; }
    }

    public class Section
    {
        public Guid Pk { get; set; }
        public string Name { get; set; }
    }
}
