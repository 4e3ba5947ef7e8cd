using System.Collections.Generic;

namespace SeldeZo.Application.Services.Wall.Query
{
    /// <summary>
    /// The metric rows of a wall list: each row tells which metric field a patient counts in.
    /// </summary>
    public class MetricList
    {
        public List<MetricEntry> Entries { get; set; }
    }

    public class MetricEntry
    {
        public string FieldName { get; set; }
        public int PatientId { get; set; }
    }
}
