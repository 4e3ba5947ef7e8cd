/*
 * Billing entry for a patient clinical consumption. All fields have private setters. The only way
 * to change one after loading is `UpdateDate`.
 */
using System;

namespace SeldeZo.Domain.ClinicalEpisodes.Models
{
    public class BillingClinicalConsumption
    {
        public Guid Pk { get; private set; }
        public bool IsBilledComputed { get; private set; }
        public Guid PatientClinicalConsumptionPk { get; private set; }
        public DateTime Date { get; private set; }

        // FK's
        public PatientClinicalConsumption PatientClinicalConsumption { get; set; }


        /// <summary>
        /// Private and empty, so code outside the class cannot create an instance directly.
        /// </summary>
        private BillingClinicalConsumption()
        {
        }


        /// <summary>
        /// Replaces the date only. `IsBilledComputed` and the consumption link are left unchanged.
        /// </summary>
        public void UpdateDate(DateTime value)
        {
            Date = value;
        }
    }
}
