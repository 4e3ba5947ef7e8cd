/*
 * Partial update of one patient health plan entry selected by the required Id; every other member
 * follows the PartialUpdate pattern of storing the value and then calling OnPropertyChanged with
 * its name, so only members present in the JSON report an assignment.
 */
using System.ComponentModel;
using SeldeZo.Contracts.V3.Models.Shared;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class UpdatePatientHealthPlan : PartialUpdate
    {
        private int _id;
        private int _healthPlanId;
        private string _beneficiaryNumber;
        private DateTime _startDate;
        private DateTime? _endDate;
        private int _financialEntityId;
        private bool _isMainFinancialEntity;

        /// <summary>
        /// A missing or null Id makes Newtonsoft throw a JsonSerializationException.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id))); }
        }

        /// <summary>
        /// HealthPlanId, StartDate, FinancialEntityId and IsMainFinancialEntity are non-nullable,
        /// so omitted ones keep 0, DateTime.MinValue or false and differ from sent values only by
        /// the missing event.
        /// </summary>
        public int HealthPlanId
        {
            get { return _healthPlanId; }
            set { _healthPlanId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(HealthPlanId))); }
        }

        public string BeneficiaryNumber
        {
            get { return _beneficiaryNumber; }
            set { _beneficiaryNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(BeneficiaryNumber))); }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(StartDate))); }
        }

        /// <summary>
        /// The only nullable member here; sending null raises the event with a null EndDate.
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { _endDate = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EndDate))); }
        }

        public int FinancialEntityId
        {
            get { return _financialEntityId; }
            set { _financialEntityId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FinancialEntityId))); }
        }

        public bool IsMainFinancialEntity
        {
            get { return _isMainFinancialEntity; }
            set { _isMainFinancialEntity = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsMainFinancialEntity))); }
        }
    }
}
