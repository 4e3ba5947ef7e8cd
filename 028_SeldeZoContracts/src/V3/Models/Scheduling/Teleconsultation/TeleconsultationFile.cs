using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Model to be used in TLC files
    /// </summary>
    public class TeleconsultationFile
    {
        /// <summary>
        /// Unique identifier for a TLC file
        /// </summary>
        public string FileId { get; set; }

        /// <summary>
        /// TLC id
        /// </summary>
        public int TeleconsultationId { get; set; }

        /// <summary>
        /// Name of the file
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Length of a TLC file
        /// </summary>
        public long FileLength { get; set; }

        /// <summary>
        /// Base64 representation of a TLC file
        /// </summary>
        public string FileBase64 { get; set; }
    }
}
