/*
 * Immutable payload that tells the app a teleconsultation finished, with doctor, patient and
 * specialty names and a survey link. Its properties are get-only, so the constructor is the only
 * way to set them and Json.NET must use it when reading.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class NotificationFinishTeleconsultation {

        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; }

        [JsonProperty(Required = Required.Always)]
        public DateTime TeleconsultationDate { get; }

        [JsonProperty(Required = Required.Always)]
        public string DoctorName { get; }
        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; }

        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get;  }

        [JsonProperty(Required = Required.Always)]
        public string SurveyUrl { get; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; }
        /// <summary>
        /// Optional, so it is null when absent or sent as null.
        /// </summary>
        public long? AppointmentId { get; }

        /// <summary>
        /// Copies the arguments without checks. A null name or URL passes here but throws when the
        /// object is serialized, because those properties are Required.Always.
        /// </summary>
        public NotificationFinishTeleconsultation(int teleconsultationId, DateTime teleconsultationDate, string doctorName, string patientName,
			string specialtyName, string surveyUrl, string patientIdentifier, long? appointmentId) {

            this.TeleconsultationId = teleconsultationId;
            this.TeleconsultationDate = teleconsultationDate;
            this.DoctorName = doctorName;
            this.PatientName = patientName;
            this.SpecialtyName = specialtyName;
            this.SurveyUrl = surveyUrl;
            this.PatientIdentifier = patientIdentifier;
            this.AppointmentId = appointmentId;
        }

    }
}
