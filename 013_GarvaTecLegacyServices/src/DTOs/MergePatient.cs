using System;

namespace GarvaTec.LegacyServices.DTOs
{
    /// <summary>
    /// One side of a patient merge: key, process number and name.
    /// </summary>
    public class MergePatient
    {
        public string Name { get; set; }
        public Guid Pk { get; set; }
        public long ProcessNumber { get; set; }
    }
}
