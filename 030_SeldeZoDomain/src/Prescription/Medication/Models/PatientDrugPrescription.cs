/*
 * Holds one drug prescription of a patient, tied to its parent patient prescription and to the
 * managed drug prescriptions under it. The constructor is private and the keys have private
 * setters, so outside code cannot build or rekey it.
 */
using SeldeZo.Domain.Prescription.Medication.Models.Enums;
using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.Prescription.Medication.Models
{
    public class PatientDrugPrescription
    {
        private PatientDrugPrescription()
        {
        }

        /* Properties */
        public Guid Pk { get; private set; }
        public long Id { get; private set; }
        public Guid PkPatient { get; private set; }
        public bool IsDeleted { get; private set; }

        /// <summary>
        /// Both null and false map to NON_CHRONIC; only true gives CHRONIC.
        /// </summary>
        public MedicationType MedicationType =>
            IsChronic == true ? MedicationType.CHRONIC : MedicationType.NON_CHRONIC;

        public bool? IsChronic { get; private set; }

        // Aggregates:
        public Guid PatientPrescriptionPk { get; private set; }
        public PatientPrescription PatientPrescription { get; set; }
        public List<PatientManagedDrugPrescription> PatientManagedDrugPrescriptions { get; set; }
    }
}
