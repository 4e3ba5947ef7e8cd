using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Partial update of a patient health plan entry; Id identifies which entry to change.
    /// </summary>
    public class UpdatePatientHealthPlan : PartialUpdate
    {
        private int id;
        /// <summary>
        /// Required.Always means the JSON must contain Id, yet its setter still passes through
        /// SetUpdate like the other fields.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id
        {
            get => id;
            set => SetUpdate(Parameter.Id, ref id, value);
        }

        private int healthPlanId;
        /// <summary>
        /// Value-type fields such as this int default to 0, so an omitted field cannot be told
        /// apart from 0 by value alone; only SetUpdate's record shows it was sent.
        /// </summary>
        public int HealthPlanId
        {
            get => healthPlanId;
            set => SetUpdate(Parameter.HealthPlanId, ref healthPlanId, value);
        }

        private string beneficiaryNumber;
        [StringLength(50)]
        public string BeneficiaryNumber
        {
            get => beneficiaryNumber;
            set => SetUpdate(Parameter.BeneficiaryNumber, ref beneficiaryNumber, value);
        }

        private DateTime startDate;
        public DateTime StartDate
        {
            get => startDate;
            set => SetUpdate(Parameter.StartDate, ref startDate, value);
        }

        private DateTime? endDate;
        /// <summary>
        /// Nullable, so sending null is a deliberate update through SetUpdate rather than an
        /// omission.
        /// </summary>
        public DateTime? EndDate
        {
            get => endDate;
            set => SetUpdate(Parameter.EndDate, ref endDate, value);
        }

        private int financialEntityId;
        public int FinancialEntityId
        {
            get => financialEntityId;
            set => SetUpdate(Parameter.FinancialEntityId, ref financialEntityId, value);
        }

        private bool isMainFinancialEntity;
        /// <summary>
        /// A false value is distinguishable from "not sent" only through the SetUpdate record.
        /// </summary>
        public bool IsMainFinancialEntity
        {
            get => isMainFinancialEntity;
            set => SetUpdate(Parameter.IsMainFinancialEntity, ref isMainFinancialEntity, value);
        }
    }
}
