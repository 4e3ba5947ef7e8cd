/*
 * Holds an uploaded file's name, size and bytes for a teleconsultation. Create copies the
 * teleconsultation's current Id and sets the navigation, so a null teleconsultation throws there.
 * Size is stored as passed and is not derived from FileData.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationUploadFile
    {
        public int Id { get; private set; }

        public int TeleconsultationId { get; private set; }
        public string Name { get; private set; }
        public long Size { get; private set; }
        public byte[] FileData { get; private set; }


        public Teleconsultation Teleconsultation { get; private set; }

        public static TeleconsultationUploadFile Create(Teleconsultation teleconsultation, string name, long size, byte[] fileData)
        {
            return new TeleconsultationUploadFile
            {
                FileData = fileData,
                Name = name,
                Size = size,
                Teleconsultation = teleconsultation,
                TeleconsultationId = teleconsultation.Id
            };
        }

        /// <summary>
        /// Public, unlike the other models in this namespace, so code outside the class can also
        /// create instances without Create.
        /// </summary>
        public TeleconsultationUploadFile()
        {
        }
    }
}
