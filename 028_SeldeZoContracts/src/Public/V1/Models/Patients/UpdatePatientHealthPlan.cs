namespace SeldeZo.Contracts.Public.V1.Models.Patients
{
    using System.ComponentModel;
    using System;
    using System.ComponentModel.DataAnnotations;
    using SeldeZo.Contracts.Public.V1.Models.Shared;
    using Newtonsoft.Json;
        

    /// <summary>
    /// Partial-update request body: every setter records its property name through OnPropertyChanged, so
    /// only fields the client actually sent are marked as changed. A field left out of the JSON
    /// keeps its default and is not marked.
    /// </summary>
    public class UpdatePatientHealthPlan : PartialUpdate
    {
        private int id;
        
        /// <summary>
        /// PatientHealtPlan Id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id 
        {
            get { return this.id; }
            set
            {
                // The value is stored before the name is recorded. Assigning the same value again
                // still marks the field as updated.
                this.id = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id)));
            }
        }
        
        private int healthPlanId;
        
        /// <summary>
        /// HealthPlan Id
        /// </summary>
        public int HealthPlanId 
        {
            get { return this.healthPlanId; }
            set
            {
                this.healthPlanId = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(HealthPlanId)));
            }
        }
        
        private string beneficiaryNumber;
        
        /// <summary>
        /// Beneficiary Number 
        /// </summary>
        [StringLength(50)]
        public string BeneficiaryNumber 
        {
            get { return this.beneficiaryNumber; }
            set
            {
                this.beneficiaryNumber = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(BeneficiaryNumber)));
            }
        }
        
        /// <summary>
        /// Being a non-nullable DateTime, an unset StartDate reads as DateTime.MinValue. Check
        /// whether it is marked as updated rather than testing its value.
        /// </summary>
        private DateTime startDate;
        
        /// <summary>
        /// Validity Start Date
        /// </summary>
        public DateTime StartDate 
        {
            get { return this.startDate; }
            set
            {
                this.startDate = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(StartDate)));
            }
        }
        
        /// <summary>
        /// Nullable, so a client can send null to clear the end date. That still counts as an
        /// update.
        /// </summary>
        private DateTime? endDate;
        
        /// <summary>
        /// End of Validity Date
        /// </summary>
        public DateTime? EndDate 
        {
            get { return this.endDate; }
            set
            {
                this.endDate = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(EndDate)));
            }
        }
        
        private int financialEntityId;
        
        /// <summary>
        /// FinancialEntity Id
        /// </summary>
        public int FinancialEntityId 
        {
            get { return this.financialEntityId; }
            set
            {
                this.financialEntityId = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(FinancialEntityId)));
            }
        }
        
        /// <summary>
        /// An omitted flag reads false. Only a marked field means the client asked to change it.
        /// </summary>
        private bool isMainFinancialEntity;
        
        /// <summary>
        /// Flag Main Financial Entity
        /// </summary>
        public bool IsMainFinancialEntity 
        {
            get { return this.isMainFinancialEntity; }
            set
            {
                this.isMainFinancialEntity = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsMainFinancialEntity)));
            }
        }
    }
}
