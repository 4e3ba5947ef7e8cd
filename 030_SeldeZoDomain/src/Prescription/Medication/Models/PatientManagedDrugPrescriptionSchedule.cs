/*
 * One taking time of a managed prescription. TakingTime holds a full date and time, but the owner
 * compares only its time of day. Delete sets a soft-delete flag and leaves the object in its list.
 */
using System;

namespace SeldeZo.Domain.Prescription.Medication.Models
{
    public class PatientManagedDrugPrescriptionSchedule
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public int PatientManagedDrugPrescriptionId { get; private set; }
        public DateTime TakingTime { get; private set; }

        //-> Related Data
        public PatientManagedDrugPrescription PatientManagedDrugPrescription { get; private set; }

        public static PatientManagedDrugPrescriptionSchedule Create(DateTime dateTime)
        {
            return new PatientManagedDrugPrescriptionSchedule
            {
                TakingTime = dateTime
            };
        }

        public void Delete()
        {
            this.IsDeleted = true;
        }
    }
}
