/*
 * File record for a teleconsultation with its content as base64 text; it has no attributes, so
 * every member is optional and defaults when missing.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationFile
    {
        public string FileId { get; set; }
        public int TeleconsultationId { get; set; }
        public string FileName { get; set; }
        public long FileLength { get; set; }
        public string FileBase64 { get; set; }
    }
}
