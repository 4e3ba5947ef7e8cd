/*
 * Plain data holders for showing a patient's medications. PatientMedication carries prescription,
 * treatment and state data, with pauses listed as TreatmentPause entries and the schedule in
 * PatientMedicationDetails.
 */
using SeldeZo.Domain.Prescription.Medication.Models.Enums;
using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.Prescription.Medication.Models
{
    public class PatientMedication
    {
        /// <summary>
        /// Only TreatmentPauses starts as an empty list. MedicationDetails, and TakingHours inside
        /// it, stay null unless they are assigned.
        /// </summary>
        public PatientMedication()
        {
            TreatmentPauses = new List<TreatmentPause>();
        }

        public long Id { get; set; }
        public MedicationType MedicationType { get; set; }
        public PatientManagedPrescriptionTreatmentState MedicationState { get; set; }
        public string Name { get; set; }
        public string Posology { get; set; }
        public int PrescriptionDuration { get; set; }
        public int PrescriptionQuantity { get; set; }
        public DateTime PrescriptionDateTime { get; set; }
        public DateTime? TreatmentStartDateTime { get; set; }
        public List<TreatmentPause> TreatmentPauses { get; set; }
        public DateTime? TreatmentEndDateTime { get; set; }
        public string PrescribingDoctor { get; set; }
        public string PrescribingOrganization { get; set; }
        public string PrescriptionNumber { get; set; }
        public string AccessPin { get; set; }
        public string OptionPin { get; set; }
        public PatientMedicationDetails MedicationDetails { get; set; }
        public bool CanResumeMedication { get; set; }
    }

    public class PatientMedicationDetails
    {
        public int PeriodicityDays { get; set; }
        public int DurationDays { get; set; }
        public List<TimeSpan> TakingHours { get; set; }
    }

    public class PatientPrescription
    {
        /// <summary>
        /// Pk and Id can only be set inside the class or by reflection-based loading, while the
        /// pending and deleted flags are freely settable.
        /// </summary>
        public Guid Pk { get; private set; }
        public long Id { get; private set; }
        public bool IsPending { get; set; }
        public bool IsDeleted { get; set; }
    }

    public class TreatmentPause
    {
        public DateTime StartDateTime { get; set; }
        /// <summary>
        /// A null end means the pause is still open.
        /// </summary>
        public DateTime? EndDateTime { get; set; }
    }
}
