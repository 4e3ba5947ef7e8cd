/*
 * Shapes for one appointment's details: a nullable payment state and value, a summary, and lists
 * of prescribed drugs, medical exams, laboratory tests, documents and patient attachments. None of
 * these classes carry Json.NET required markers, so any member may be absent and any list may be
 * null. Prescription items hold a nullable int DocumentId, the same type as
 * AppointmentDetailDocument.Id.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using System;
    using System.Collections.Generic;

    public class AppointmentDetails {
        public AppointmentPaymentState? PaymentState { get; set; }

        public decimal? PaymentValue { get; set; }

        public string Summary { get; set; }

        public List<AppointmentDetailDrug> PrescribedDrugs { get; set; }

        public List<AppointmentMedicalExam> PrescribedMedicalExams { get; set; }

        public List<AppointmentLaboratoryTest> PrescribedLaboratoryTests { get; set; }

        public List<AppointmentDetailDocument> Documents { get; set; }

        public List<AppointmentDetailPatientAttachment> PatientAttachments { get; set; }
    }

    /// <summary>
    /// Drug ids are long, while exam ids are int and laboratory test ids are long with an int
    /// PrescriptionId, so the three item types are not interchangeable.
    /// </summary>
    public class AppointmentDetailDrug {
        public long Id { get; set; }

        public string Name { get; set; }

        public long PrescriptionId { get; set; }

        public long? INN { get; set; }

        public string Dose { get; set; }

        public string PharmaceuticalForm { get; set; }

        public string Posology { get; set; }

        public int? DocumentId { get; set; }
    }

    public class AppointmentMedicalExam {
        public int Id { get; set; }

        public int PrescriptionId { get; set; }

        public string Name { get; set; }

        public int? DocumentId { get; set; }
    }

    public class AppointmentLaboratoryTest {
        public long Id { get; set; }

        public int PrescriptionId { get; set; }

        public string Name { get; set; }

        public int? DocumentId { get; set; }
    }

    public class AppointmentDetailDocument {
        public int Id { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// Attachments are keyed by a Guid Pk rather than a numeric Id like the other items.
    /// </summary>
    public class AppointmentDetailPatientAttachment {
        public Guid Pk { get; set; }

        public string Name { get; set; }
    }
}
