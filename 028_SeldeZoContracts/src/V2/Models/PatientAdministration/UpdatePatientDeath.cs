/*
 * Patient death update built on PartialUpdate: each setter stores its backing field and then
 * raises OnPropertyChanged with its own property name, so every assignment emits a notification,
 * including null or an unchanged value.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class UpdatePatientDeath : PartialUpdate
    {
        private int _patientId;
        private DateTime? _dateOfDeath;
        private int? _causeOfDeathPathologyId;
        private string _causeOfDeath;

        [JsonProperty(Required = Required.Always)]
        public int PatientId
        {
            get { return _patientId; }
            // The field is written before the notification, so a handler that reads PatientId sees
            // the new value.
            set { _patientId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(PatientId))); }
        }

        /// <summary>
        /// Required.AllowNull makes the key mandatory in the JSON but lets its value be null.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public DateTime? DateOfDeath
        {
            get { return _dateOfDeath; }
            set { _dateOfDeath = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateOfDeath))); }
        }

        public int? CauseOfDeathPathologyId
        {
            get { return _causeOfDeathPathologyId; }
            set { _causeOfDeathPathologyId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CauseOfDeathPathologyId))); }
        }

        /// <summary>
        /// StringLength(200) acts only when data annotations validation runs; the setter itself
        /// takes a string of any length.
        /// </summary>
        [StringLength(200)]
        public string CauseOfDeath
        {
            get { return _causeOfDeath; }
            set { _causeOfDeath = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CauseOfDeath))); }
        }
    }
}
