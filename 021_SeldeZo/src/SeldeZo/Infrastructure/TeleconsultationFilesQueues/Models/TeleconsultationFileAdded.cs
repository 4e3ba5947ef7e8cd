/*
 * Queue message body, read from JSON, that names a teleconsultation and its added file.
 */
namespace SeldeZo.Infrastructure.TeleconsultationFilesQueues.Models
{
    public class TeleconsultationFileAdded
    {
        public int TeleconsultationId { get; set; }
        public string FileId { get; set; }
    }
}
