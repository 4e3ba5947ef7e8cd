/*
 * Billing entry for a patient clinical procedure: cancellation state, billed flag, date and price
 * breakdown. Its methods change state in place. `SetMissed` and `SetWithdrawal` mark the entry
 * cancelled with a fixed reason key each. `UpdatePrices` sets the entity and patient shares and
 * derives the total from them.
 */
using System;

namespace SeldeZo.Domain.ClinicalEpisodes.Models
{
    public class BillingClinicalProcedure
    {
        /// <summary>
        /// These identifiers are parsed into `Guid` values on each cancellation call and stored as
        /// `PkCancelReason`.
        /// </summary>
        private const string PkMotiveCancelBillingProcedurePatientMissed = "C2CDB490-F530-44F7-B5BB-83BFBF13D903";
        private const string PkMotiveCancelBillingProcedurePatientWithdrawal = "0671A2EC-F0E2-442D-998B-D7A749C2EDA4";

        public Guid Pk { get; private set; }
        public Guid? AppointmentPk { get; private set; }
        public bool IsCancel { get; private set; }
        public Guid? PkCancelReason { get; private set; }
        public bool IsBilledComputed { get; private set; }
        public Guid? PatientClinicalProcedurePk { get; private set; }
        public DateTime Date { get; private set; }
        /// <summary>
        /// The three price values are nullable and stay null until `UpdatePrices` assigns them.
        /// </summary>
        public decimal? EntityValue { get; private set; }
        public decimal? PatientValue { get; private set; }
        public decimal? TotalValue { get; private set; }
        public string ClinicalProcedureCode { get; private set; }
        public int? EntityId { get; private set; }

        // FK's
        public PatientClinicalProcedure PatientClinicalProcedure { get; set; }


        private BillingClinicalProcedure()
        {
        }


        /// <summary>
        /// Calling this after `SetWithdrawal` overwrites the reason, and `IsCancel` stays true. No
        /// method here sets `IsCancel` back to false.
        /// </summary>
        public void SetMissed()
        {
            IsCancel = true;
            PkCancelReason = Guid.Parse(PkMotiveCancelBillingProcedurePatientMissed);
        }


        /// <summary>
        /// Same pattern as `SetMissed`; only the stored reason key differs.
        /// </summary>
        public void SetWithdrawal()
        {
            IsCancel = true;
            PkCancelReason = Guid.Parse(PkMotiveCancelBillingProcedurePatientWithdrawal);
        }


        public void UpdateDate(DateTime value)
        {
            Date = value;
        }


        /// <summary>
        /// The total is always recomputed from the two parts, so the three values stay consistent.
        /// For example, entity 30.00 plus patient 12.50 gives `TotalValue` 42.50. Passing
        /// non-nullable arguments means all three price fields are non-null afterwards.
        /// </summary>
        public void UpdatePrices(decimal entityValue, decimal patientValue, string clinicalProcedureCode, int entityId)
        {
            EntityValue = entityValue;
            PatientValue = patientValue;
            TotalValue = entityValue + patientValue;
            ClinicalProcedureCode = clinicalProcedureCode;
            EntityId = entityId;
        }
    }
}
