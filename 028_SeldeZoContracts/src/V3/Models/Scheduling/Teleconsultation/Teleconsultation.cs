using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using SeldeZo.Contracts.V3.Models.Shared.SystemLists;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Teleconsultation Class
    /// </summary>
    public class Teleconsultation
    {
        /// <summary>
        /// Builds the full view of a teleconsultation. CanCheckIn, IsPatientConfirmed and
        /// CheckInStatus are not passed in; they are derived from state, so the order of
        /// assignments matters.
        /// </summary>
        public Teleconsultation(int id, int patientId, int appUserId, int waitingRoomId, long? appointmentId, TeleconsultationType type, TeleconsultationPriority priority, TeleconsultationState state, DateTime date, string observations, TeleconsultationPatientTriage triage, string videoCallRoomId, CommunicationChannel channel, List<TeleconsultationEventMotive> teleconsultationCreationMotives, List<Country> teleconsultationCountries, decimal amount, int teleconsultationClaimId, int teleconsultationPaymentId, Specialty specialty, TeleconsultationWaitingRoom waitingRoom, CurrentTeleconsultationState currentState)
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
            // Check-in is open only in the CHECKIN or CHECKIN_EARLY states.
            CanCheckIn = state == TeleconsultationState.CHECKIN || state ==TeleconsultationState.CHECKIN_EARLY;
            VideoCallRoomId = videoCallRoomId;
            Channel = channel;
            // The patient counts as confirmed in the PATIENT_CONFIRMED state. A new
            // post-confirmation state must be added to this list, or it will read as unconfirmed.
            IsPatientConfirmed = new List<TeleconsultationState> { TeleconsultationState.PATIENT_CONFIRMED }.Contains(state);
            TeleconsultationEventMotives = teleconsultationCreationMotives;
            TeleconsultationCountries = teleconsultationCountries;
            Amount = amount;
            TeleconsultationClaimId = teleconsultationClaimId;
            TeleconsultationPaymentId = teleconsultationPaymentId;
            Specialty = specialty;
            WaitingRoom = waitingRoom;
            // CurrentState has a private setter, so the constructor is the only place code sets it.
            // Deserialization through the empty constructor fills it through that setter.
            CurrentState = currentState;
            // Depends on the two flags above, so it must stay after them. With CHECKIN and not
            // confirmed the status is CAN_CHECK_IN. CHECKIN states are not in the confirmed list, so
            // with this constructor CHECK_IN_COMPLETED is never produced.
            CheckInStatus = !CanCheckIn ? TeleconsultationCheckInStatus.CANNOT_CHECK_IN : CanCheckIn && !IsPatientConfirmed ? TeleconsultationCheckInStatus.CAN_CHECK_IN : TeleconsultationCheckInStatus.CHECK_IN_COMPLETED;
        }

        /// <summary>
        /// Empty constructor
        /// </summary>
        public Teleconsultation()
        {
            
        }
        
        /// <summary>
        /// Teleconsultation id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Teleconsultation patient id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        /// <summary>
        /// Teleconsultation app user id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }

        /// <summary>
        /// Teleconsultation waiting room id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }

        /// <summary>
        /// Appointment id
        /// </summary>
        public long? AppointmentId { get; set; }

        /// <summary>
        /// Teleconsultation type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public TeleconsultationType Type { get; set; }

        /// <summary>
        /// Teleconsultation priority
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public TeleconsultationPriority Priority { get; set; }

        /// <summary>
        /// Current state of teleconsultation
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public TeleconsultationState State { get; set; }

        /// <summary>
        /// Date of teleconsultation
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }

        /// <summary>
        /// Observations
        /// </summary>
        public string Observations { get; set; }

        /// <summary>
        /// Patient triage of teleconsultation
        /// </summary>
        public TeleconsultationPatientTriage PatientTriage { get; set; }

        /// <summary>
        /// Can check in into teleconsultation
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [Obsolete]
        public bool CanCheckIn { get; set; }

        /// <summary>
        /// IsPatientConfirmed
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [Obsolete]
        public bool IsPatientConfirmed { get; set; }
        
        /// <summary>
        /// CheckInStatus
        /// </summary>
        [Obsolete]
        public TeleconsultationCheckInStatus CheckInStatus { get; set; }
        
        /// <summary>
        /// Video Call Chat Room identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string VideoCallRoomId { get; set; }

        /// <summary>
        /// Communication channel for the teleconsultation
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public CommunicationChannel Channel { get; set; }

        /// <summary>
        /// Events that precede and are associated with this teleconsultation
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<TeleconsultationEventMotive> TeleconsultationEventMotives { get; set; }

        /// <summary>
        /// List of source countries associated with this teleconsultation
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public List<Country> TeleconsultationCountries { get; set; }

        /// <summary>
        /// Amount of this teleconsultation
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal Amount { get; set; }

        /// <summary>
        /// Reference to a claim id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationClaimId { get; set; }

        /// <summary>
        /// Reference to a payment id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationPaymentId { get; set; }

        /// <summary>
        /// Teleconsultation specialty
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Specialty Specialty { get; set; }

        /// <summary>
        /// Teleconsultation waiting room
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public TeleconsultationWaitingRoom WaitingRoom { get; set; }
        
        /// <summary>
        /// Current teleconsultation state
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public CurrentTeleconsultationState CurrentState { get; private set; }
    }
}
