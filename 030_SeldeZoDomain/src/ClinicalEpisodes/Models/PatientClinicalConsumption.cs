/*
 * A patient's clinical consumption, optionally linked to a surgery, that owns its billing entries.
 * Fields have private setters, and only `UpdateDate` changes one.
 */
using SeldeZo.Domain.OperatingRoom.Models;
using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.ClinicalEpisodes.Models
{
    public class PatientClinicalConsumption
    {
        public Guid Pk { get; private set; }
        public DateTime Date { get; private set; }
        public Guid? PatientSurgeryPk { get; private set; }
        public bool IsDeleted { get; private set; }

        // FK's
        public PatientSurgery PatientSurgery { get; private set; }
        /// <summary>
        /// The navigation collections have private setters, so this class gives no way to replace
        /// them from outside.
        /// </summary>
        public ICollection<BillingClinicalConsumption> BillingClinicalConsumptions { get; private set; }


        private PatientClinicalConsumption()
        {
        }


        /// <summary>
        /// Replaces only this record's date. The dates on its `BillingClinicalConsumptions` are not
        /// touched and must be updated separately if they should match.
        /// </summary>
        public void UpdateDate(DateTime value)
        {
            Date = value;
        }
    }
}
