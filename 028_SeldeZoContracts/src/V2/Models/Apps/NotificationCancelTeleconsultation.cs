/*
 * Payload that tells the app a teleconsultation was cancelled, carrying patient, specialty,
 * waiting-room, schedule and requirement data. Values are set by the single constructor and most
 * setters are private. Because the class has no parameterless constructor, Json.NET builds it
 * through that constructor and matches parameters to properties by name. Every property except
 * AppointmentId is Required.Always, so reading or writing a missing or null string, list or
 * Requirement throws.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Converters;

namespace SeldeZo.Contracts.V2.Models.Apps {
    /// <summary>
    /// Type is written as its enum member name through StringEnumConverter, and EnumDataType lets
    /// DataAnnotations validation reject values that TeleconsultationType does not define.
    /// </summary>
    public class NotificationCancelTeleconsultation {

        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public string CardNumber { get; private set; }

        [JsonProperty(Required = Required.Always)]
		public int SlotDuration { get; private set; }
		/// <summary>
		/// Ids dos motivos de criação do Teleconsultation marcado para o utilizador.
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		public List<int> CreationMotivesIds { get; private set; }

		/// <summary>
		/// TeleconsultationType
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		[EnumDataType(typeof(TeleconsultationType))]
		[JsonConverter(typeof(StringEnumConverter))]
		public TeleconsultationType Type { get; private set; }

		/// <summary>
		/// Data em que o Teleconsultation marcado foi marcado.
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		public DateTime TeleconsultationDate { get; private set; }

		/// <summary>
		/// Países de destino permitidos para o paciente em teleconsulta.
		/// </summary>
		[JsonProperty(Required =Required.Always)]
		public List<string> Countries { get; private set; }

		/// <summary>
		/// Requisitos que o teleconsultation se enquadra.
		/// </summary>
		[JsonProperty(Required =Required.Always)]
		public Requirement Requirements { get; set; }

        /// <summary>
        /// PatientIdentifier and Requirements keep public setters, so unlike the other fields they
        /// can be replaced after construction.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }
        /// <summary>
        /// AppointmentId has no Required setting, so it may be absent or null in the JSON and then
        /// stays null.
        /// </summary>
        public long? AppointmentId { get; set; }

        /// <summary>
        /// Stores each argument as given without checks. The lists are kept by reference, so later
        /// changes the caller makes to them show up in this payload. A null string or list is
        /// accepted here but fails Required.Always on serialization.
        /// </summary>
        public NotificationCancelTeleconsultation(int teleconsultationId, int appUserId, int patientId, string patientName, string specialtyName, int specialtyId, int waitingRoomId, string cardNumber, int slotDuration, List<int> creationMotivesIds, TeleconsultationType type, 
			DateTime teleconsultationDate, List<string> countries, Requirement requirements, string patientIdentifier, long? appointmentId) {

            this.TeleconsultationId = teleconsultationId;
            this.AppUserId = appUserId;
            this.PatientId = patientId;
            this.PatientName = patientName;
            this.SpecialtyName = specialtyName;
            this.SpecialtyId = specialtyId;
            this.WaitingRoomId = waitingRoomId;
            this.CardNumber = cardNumber;
            this.SlotDuration = slotDuration;
			this.CreationMotivesIds = creationMotivesIds;
			this.Type = type;
			this.TeleconsultationDate = teleconsultationDate;
			this.Countries = countries;
			this.Requirements = requirements;
            this.PatientIdentifier = patientIdentifier;
            this.AppointmentId = appointmentId;
        }
    }
}
