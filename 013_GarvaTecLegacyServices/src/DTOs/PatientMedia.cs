using System;

namespace GarvaTec.LegacyServices.DTOs
{
    /// <summary>
    /// A media item of a patient (image, sound, document or link) tied to the record it came from.
    /// </summary>
    public class PatientMedia
    {
        public Guid Pk { get; set; }
        public Guid PkPatient { get; set; }
        public Guid? PkOriginalRecord { get; set; }
        public int OriginalTableId { get; set; }
        public int? OriginalRecordId { get; set; }
        public DateTime Date { get; set; }
        public DateTime InsertDate { get; set; }
        public long? InsertUserId { get; set; }
        public string Code { get; set; }
        public string Caption { get; set; }
        public string Observations { get; set; }
        public byte[] MediaContent { get; set; }
        public MediaContentType MediaContentType { get; set; }
        public Uri MediaUrl { get; set; }
    }
}
