/*
 * Result row of the area patient list, filled by Dapper multi-mapping. The patient fields come
 * from the columns before splitWarnings, and the nested HospitalizationWarning comes from the
 * flags after it.
 */
using System;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea
{
    public class HospitalizedPatient
    {
        public int Id { get; private set; }
        public long ProcessNumber { get; private set; }
        public string Name { get; private set; }
        public DateTime Birthdate { get; private set; }
        public byte[]? Photo { get; private set; }
        public string? RoomDescription { get; private set; }
        public int? SevereAllergies { get; private set; }
        public int? MildAllergies { get; private set; }
        public int? Procedures { get; private set; }
        public int? BloodAnalysis { get; private set; }
        public DateTime? ScheduledSurgeryDate { get; private set; }
        public string? DoctorNameTitle { get; private set; }
        public DateTime? ExpectedDischargeDate { get; private set; }
        public Guid InpatientId { get; private set; }
        public int? RegularRequests { get; private set; }
        public int? UrgentRequests { get; private set; }
        /// <summary>
        /// Has a public setter because the handler's map callback assigns the split-off warning
        /// object; the other properties have private setters that Dapper fills.
        /// </summary>
        public HospitalizationWarning HospitalizationWarnings { get; set; }

        /// <summary>
        /// Holds four flags read from BIT or function columns of the same row. The object is
        /// created for every row, even when all flags are false.
        /// </summary>
        public class HospitalizationWarning
        {
            public bool DietAlert { get; private set; }
            public bool TherapeuticChanges { get; private set; }
            public bool ClinicalRisks { get; private set; }
            public bool UrgentPrescriptions { get; private set; }
        }
    }
}
