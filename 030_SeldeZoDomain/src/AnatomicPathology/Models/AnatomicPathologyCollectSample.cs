/*
 * Holds one collected sample: its id, its type as a code and a name, its anatomic location and a
 * date. The constructor copies all five values as given, and SampleDate is nullable, so a sample
 * may carry no date.
 */
using System;

namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class AnatomicPathologyCollectSample
    {
        public AnatomicPathologyCollectSample(string id, string sampleTypeCode, string sampleTypeName, string sampleAnatomicLocation, DateTime? sampleDate)
        {
            Id = id;
            SampleTypeCode = sampleTypeCode;
            SampleTypeName = sampleTypeName;
            SampleAnatomicLocation = sampleAnatomicLocation;
            SampleDate = sampleDate;
        }

        public string Id { get; set; }
        public string SampleTypeCode { get; set; }
        public string SampleTypeName { get; set; }
        public string SampleAnatomicLocation { get; set; }
        public DateTime? SampleDate { get; set; }
    }
}
