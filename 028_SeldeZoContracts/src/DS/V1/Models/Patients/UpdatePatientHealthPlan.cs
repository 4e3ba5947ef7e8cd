using System.ComponentModel;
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
        /// OnPropertyChanged like the other fields.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id
        {
            get => id;
            set { id = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id))); }
        }

        private int healthPlanId;
        /// <summary>
        /// Value-type fields such as this int default to 0, so an omitted field cannot be told
        /// apart from 0 by value alone; only the ModifiedFields entry shows it was sent.
        /// </summary>
        public int HealthPlanId
        {
            get => healthPlanId;
            set { healthPlanId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(HealthPlanId))); }
        }

        private string beneficiaryNumber;
        [StringLength(50)]
        public string BeneficiaryNumber
        {
            get => beneficiaryNumber;
            set { beneficiaryNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(BeneficiaryNumber))); }
        }

        private DateTime startDate;
        public DateTime StartDate
        {
            get => startDate;
            set { startDate = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(StartDate))); }
        }

        private DateTime? endDate;
        /// <summary>
        /// Nullable, so sending null is a deliberate update through OnPropertyChanged rather than an
        /// omission.
        /// </summary>
        public DateTime? EndDate
        {
            get => endDate;
            set { endDate = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EndDate))); }
        }

        private int financialEntityId;
        public int FinancialEntityId
        {
            get => financialEntityId;
            set { financialEntityId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FinancialEntityId))); }
        }

        private bool isMainFinancialEntity;
        /// <summary>
        /// A false value is distinguishable from "not sent" only through the OnPropertyChanged record.
        /// </summary>
        public bool IsMainFinancialEntity
        {
            get => isMainFinancialEntity;
            set { isMainFinancialEntity = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsMainFinancialEntity))); }
        }
    }
}
