/*
 * Data contract for one teleconsultation as exchanged through Newtonsoft.Json, linking patient,
 * user, waiting room, optional appointment, triage, motives, countries, amount, claim and payment
 * ids, specialty and current state. Most properties carry Required.Always, so Json.NET rejects
 * input that omits them or sets a reference-typed one to null, and it refuses to write an instance
 * whose required reference properties are null. Only AppointmentId, Observations, PatientTriage
 * and TeleconsultationCountries may be absent.
 */
using SeldeZo.Contracts.V2.Models.Shared.SystemLists;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class Teleconsultation
    {
        /// <summary>
        /// Leaves every property at its default so a deserializer can fill it; serializing such an
        /// instance before VideoCallRoomId, TeleconsultationEventMotives and WaitingRoom are set
        /// fails the Required.Always check.
        /// </summary>
        public Teleconsultation()
        {
        }

        /// <summary>
        /// Copies each argument into its property; triage fills PatientTriage and
        /// teleconsultationCreationMotives fills TeleconsultationEventMotives, and both lists are
        /// stored as the same instances the caller passed.
        /// </summary>
        public Teleconsultation(int id, int patientId, int appUserId, int waitingRoomId, long? appointmentId, TeleconsultationType type, TeleconsultationPriority priority, TeleconsultationState state, DateTime date, string observations, TeleconsultationPatientTriage triage, bool canCheckIn, string videoCallRoomId, CommunicationChannel channel, bool isPatientConfirmed, List<TeleconsultationEventMotive> teleconsultationCreationMotives, List<Country> teleconsultationCountries, decimal amount, int teleconsultationClaimId, int teleconsultationPaymentId, Specialty specialty, TeleconsultationWaitingRoom waitingRoom, CurrentTeleconsultationState currentState)
        {
            Id = id;
            PatientId = patientId;
            AppUserId = appUserId;
            WaitingRoomId = waitingRoomId;
            AppointmentId = appointmentId;
            Type = type;
            Priority = priority;
            State = state;
            Date = date;
            Observations = observations;
            PatientTriage = triage;
            CanCheckIn = canCheckIn;
            VideoCallRoomId = videoCallRoomId;
            Channel = channel;
            IsPatientConfirmed = isPatientConfirmed;
            TeleconsultationEventMotives = teleconsultationCreationMotives;
            TeleconsultationCountries = teleconsultationCountries;
            Amount = amount;
            TeleconsultationClaimId = teleconsultationClaimId;
            TeleconsultationPaymentId = teleconsultationPaymentId;
            Specialty = specialty;
            WaitingRoom = waitingRoom;
            CurrentState = currentState;
        }

        [JsonProperty(Required = Required.Always)] public int Id { get; set; }
        [JsonProperty(Required = Required.Always)] public int PatientId { get; set; }
        [JsonProperty(Required = Required.Always)] public int AppUserId { get; set; }
        [JsonProperty(Required = Required.Always)] public int WaitingRoomId { get; set; }
        /// <summary>
        /// Nullable and unattributed: the JSON may omit it or send null, and either way it stays
        /// null.
        /// </summary>
        public long? AppointmentId { get; set; }
        [JsonProperty(Required = Required.Always)] public TeleconsultationType Type { get; set; }
        [JsonProperty(Required = Required.Always)] public TeleconsultationPriority Priority { get; set; }
        [JsonProperty(Required = Required.Always)] public TeleconsultationState State { get; set; }
        [JsonProperty(Required = Required.Always)] public DateTime Date { get; set; }
        public string Observations { get; set; }
        public TeleconsultationPatientTriage PatientTriage { get; set; }
        [JsonProperty(Required = Required.Always)] public bool CanCheckIn { get; set; }
        [JsonProperty(Required = Required.Always)] public bool IsPatientConfirmed { get; set; }
        [JsonProperty(Required = Required.Always)] public string VideoCallRoomId { get; set; }
        [JsonProperty(Required = Required.Always)] public CommunicationChannel Channel { get; set; }
        /// <summary>
        /// Required.Always demands the key and a non-null list, though an empty list passes.
        /// </summary>
        [JsonProperty(Required = Required.Always)] public List<TeleconsultationEventMotive> TeleconsultationEventMotives { get; set; }
        /// <summary>
        /// Required.Default: the countries list may be missing or null when reading or writing.
        /// </summary>
        [JsonProperty(Required = Required.Default)] public List<Country> TeleconsultationCountries { get; set; }
        [JsonProperty(Required = Required.Always)] public decimal Amount { get; set; }
        /// <summary>
        /// On an int, Always only demands that the key be present; a value of 0 is accepted.
        /// </summary>
        [JsonProperty(Required = Required.Always)] public int TeleconsultationClaimId { get; set; }
        [JsonProperty(Required = Required.Always)] public int TeleconsultationPaymentId { get; set; }
        [JsonProperty(Required = Required.Always)] public Specialty Specialty { get; set; }
        [JsonProperty(Required = Required.Always)] public TeleconsultationWaitingRoom WaitingRoom { get; set; }
        /// <summary>
        /// This property has a getter and a setter.
        /// </summary>
        [JsonProperty(Required = Required.Always)] public CurrentTeleconsultationState CurrentState { get; set; }
    }
}
