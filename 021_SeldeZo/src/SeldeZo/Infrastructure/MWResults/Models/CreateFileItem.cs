/*
 * Holds a new line's file: its name, external id and raw bytes.
 */
namespace SeldeZo.Infrastructure.MWResults.Models
{
    public class CreateFileItem
    {
        public string FileName { get; set; }
        public string ExternalId { get; set; }
        public byte[] FileContent { get; set; }
    }
}
