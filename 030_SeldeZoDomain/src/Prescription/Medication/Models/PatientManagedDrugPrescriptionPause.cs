/*
 * A pause period of a managed prescription. Create sets only the start, so the owner id and Id
 * keep their defaults until persistence fills them. Each call to Finish stamps the end with the
 * current time, replacing any earlier end, and Delete only flags the pause.
 */
using System;

namespace SeldeZo.Domain.Prescription.Medication.Models
{
    public class PatientManagedDrugPrescriptionPause
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public int PatientManagedDrugPrescriptionId { get; private set; }
        public DateTime StartDate { get; private set; }
        public DateTime? EndDate { get; private set; }

        //-> Related Data
        public PatientManagedDrugPrescription PatientManagedDrugPrescription { get; private set; }

        public static PatientManagedDrugPrescriptionPause Create(DateTime dateTime)
        {
            return new PatientManagedDrugPrescriptionPause
            {
                StartDate = dateTime
            };
        }

        public void Finish()
        {
            this.EndDate = DateTime.Now;
        }

        public void Delete()
        {
            this.IsDeleted = true;
        }
    }
}
