using System;
using GarvaTec.LegacyServices.PatientService;

namespace GarvaTec.LegacyServices.DTOs
{
    /// <summary>
    /// Result of creating a patient summary record; Output is the new record's key.
    /// </summary>
    public class CreatePatientResult
    {
        public Message[] Messages { get; set; }
        public Guid? Output { get; set; }
        public CreatePatientSummaryRecordResultCode ResultCode { get; set; }
    }
}
