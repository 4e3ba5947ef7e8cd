/*
 * A named media file whose content is held as a raw byte array. The array reference is stored as
 * passed, so later changes to the caller's array show up here.
 */
using System;

namespace SeldeZo.Domain.Prescription.ElectronicExams.Models
{
    public class PNBMediaFile
    {
        public Guid FileId { get; private set; }
        public string FileName { get; private set; }
        public byte[] FileContent { get; private set; }

        private PNBMediaFile(Guid fileId, string fileName, byte[] fileContent)
        {
            FileId = fileId;
            FileName = fileName;
            FileContent = fileContent;
        }

        public static PNBMediaFile Load(Guid fileId, string fileName, byte[] fileContent)
        {
            return new PNBMediaFile(fileId, fileName, fileContent);
        }
    }
}
