/*
 * Plain data classes that carry the result of an appointment-details query: payment state and
 * value, a summary text, and separate lists for prescribed drugs, medical exams, laboratory tests,
 * documents and patient attachments. Each prescribed drug, exam and lab test records its
 * prescription id and an optional int DocumentId, which has the same type as
 * AppointmentDetailDocument.Id. Attachments are keyed by a Guid rather than an int. The classes
 * hold no logic and set no defaults.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetAppointmentDetails
{
    public class AppointmentDetails
    {
        /// <summary>
        /// Payment state and value are separately nullable, so a consumer must handle either one
        /// being null on its own.
        /// </summary>
        public AppointmentPaymentState? PaymentState { get; set; }
        public decimal? PaymentValue { get; set; }

        public string Summary { get; set; }
        
        /// <summary>
        /// None of the lists is initialised here, so each stays null unless whoever builds the
        /// object assigns it.
        /// </summary>
        public List<AppointmentDetailDrug> PrescribedDrugs { get; set; }
        public List<AppointmentMedicalExam> PrescribedMedicalExams { get; set; }
        public List<AppointmentLaboratoryTest> PrescribedLaboratoryTests { get; set; }
        public List<AppointmentDetailDocument> Documents { get; set; }
        public List<AppointmentDetailPatientAttachment> PatientAttachments { get; set; }
    }

    public class AppointmentDetailDrug
    {
        /// <summary>
        /// Drug ids are long, while exam ids are int and lab test ids are long, so the three item
        /// types cannot share one id type.
        /// </summary>
        public long Id { get; set; }
        public string Name { get; set; }
        public long PrescriptionId { get; set; }
        public long? INN { get; set; }
        public string Dose { get; set; }
        public string PharmaceuticalForm { get; set; }
        public string Posology { get; set; }
        public int? DocumentId { get; set; }
    }

    public class AppointmentMedicalExam
    {
        public int Id { get; set; }
        public int PrescriptionId { get; set; }
        public string Name { get; set; }
        public int? DocumentId { get; set; }
    }

    public class AppointmentLaboratoryTest
    {
        public long Id { get; set; }
        public int PrescriptionId { get; set; }
        public string Name { get; set; }
        public int? DocumentId { get; set; }
    }

    public class AppointmentDetailDocument
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class AppointmentDetailPatientAttachment
    {
        public Guid Pk { get; set; }
        public string Name { get; set; }
    }
}
