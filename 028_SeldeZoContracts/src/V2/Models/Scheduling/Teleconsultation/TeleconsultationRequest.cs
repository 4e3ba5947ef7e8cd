/*
 * Defines the JSON request and state bodies for teleconsultation scheduling: creating a
 * teleconsultation with its participants, events, notifications and triage, claiming a
 * waiting-room slot, paying, and reporting each step of a patient's call. The types hold no logic,
 * so Newtonsoft.Json's Required settings are the only rules they carry. Under Required.Always,
 * deserialization throws a JsonSerializationException when the key is absent or null, and
 * serialization throws when the value is null. Unattributed or Required.Default members instead
 * keep their type's default, so a missing int reads as 0 and a missing reference as null.
 */
using API.Responses;
using System;
using System.Collections.Generic;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using SeldeZo.Contracts.V2.Models.PatientAdministration;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    #region Consultations

    /// <summary>
    /// Names the appointment by a 64-bit id, unlike the int ids used elsewhere in this file. Only
    /// AppointmentId is mandatory, so an omitted CreationMotivesIds arrives as null rather than as
    /// an empty list.
    /// </summary>
    public class ScheduleTeleconsultation
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public long AppointmentId { get; set; }
        public List<int> CreationMotivesIds { get; set; }
    }

    #endregion Consultations

    #region Teleconsultations creation

    /// <summary>
    /// AppUserId, WaitingRoomId and CreationMotivesIds must all be present. CreationMotivesIds may
    /// still be an empty array, because Always rejects only absence and null. Observations, Vacancy
    /// and Countries may be left out and then read as null.
    /// </summary>
    public class CreateTeleconsultation
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int AppUserId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int WaitingRoomId { get; set; }

        public string Observations { get; set; }

        public Vacancy Vacancy { get; set; }

        /// <summary>
        /// Nullable under Required.Default, so the key may be missing or sent as null; both
        /// deserialize to null, a value that no enum member can take.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Default)]
        public CommunicationChannel? Channel { get; set; }

        /// <summary>
        /// Unlike the other ids here, PaymentId has no Required setting, so a body without it
        /// deserializes with PaymentId = 0 instead of failing.
        /// </summary>
        public int PaymentId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public List<int> CreationMotivesIds { get; set; }

        public IEnumerable<string> Countries { get; set; }
    }

    /// <summary>
    /// All three members are required, so a request missing ParticipantType fails at
    /// deserialization instead of falling back to the enum value 0.
    /// </summary>
    public class AddTeleconsultationParticipant
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int ParticipantId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public ParticipantType ParticipantType { get; set; }
    }

    /// <summary>
    /// Names the person by an Identifier and a name rather than by an int id as
    /// AddTeleconsultationParticipant does. All three members must be present and non-null, so
    /// PersonName may be empty but not null.
    /// </summary>
    public class AddPersonToCall
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public Identifier PersonIdentifier { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public string PersonName { get; set; }

    }

    /// <summary>
    /// Pairs a teleconsultation with a TeleconsultationState; both must be present.
    /// </summary>
    public class CreateTeleconsultationCommunicationEvent
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public TeleconsultationState TeleconsultationState { get; set; }
    }

    /// <summary>
    /// Pairs a teleconsultation with a CommunicationMoment; both must be present.
    /// </summary>
    public class CreateTeleconsultationCommunication
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public CommunicationMoment CommunicationMoment { get; set; }
    }

    /// <summary>
    /// Only the id and the event type are required. NotificationSystemIdentifier, PersonIdentifier
    /// and PersonName are optional and read as null when absent, so code reading them has to handle
    /// null.
    /// </summary>
    public class CreateTeleconsultationEvent
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public TeleconsultationEventType TeleconsultationEventType { get; set; }

        public string NotificationSystemIdentifier { get; set; }

        public Identifier PersonIdentifier { get; set; }
        public string PersonName { get; set; }
    }

    /// <summary>
    /// Only TeleconsultationId and NotificationType are required. AppUserDeviceId is a plain int
    /// under Required.Default, so an omitted device id becomes 0, while the two notification-system
    /// identifiers become null.
    /// </summary>
    public class CreateTeleconsultationNotification
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public NotificationType NotificationType { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Default)]
        public int AppUserDeviceId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Default)]
        public string NotificationSystemIdentifier { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Default)]
        public string PushKitNotificationSystemIdentifier { get; set; }
    }

    /// <summary>
    /// Keyed by the patient's Identifier, taken explicitly from the PatientAdministration
    /// namespace, and a timestamp; both are mandatory. A missing TriageDateTime therefore throws
    /// rather than defaulting to DateTime.MinValue. TriageObservations is optional.
    /// </summary>
    public class CreateTeleconsultationTriage
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public SeldeZo.Contracts.V2.Models.PatientAdministration.Identifier PatientIdentifier { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime TriageDateTime { get; set; }

        public string TriageObservations { get; set; }
    }

    #endregion Teleconsultations creation

    #region Teleconsultations waiting room 

    /// <summary>
    /// Names the claim by TeleconsultationClaimId, the same id that CreateTeleconsultationPayment
    /// carries.
    /// </summary>
    public class CancelClaim
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationClaimId { get; set; }
    }

    /// <summary>
    /// A user and a waiting room are required. TeleconsultationId is a nullable int under Default,
    /// so it may be omitted or sent as null, and both cases read as null rather than 0.
    /// </summary>
    public class CreateClaim
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int AppUserId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int WaitingRoomId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Default)]
        public int? TeleconsultationId { get; set; }
    }

    /// <summary>
    /// Carries the same two required ids as CreateClaim, without the optional teleconsultation id.
    /// SimulateTeleconsultationPayment has this same shape.
    /// </summary>
    public class SimulateClaim
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int AppUserId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int WaitingRoomId { get; set; }
    }

    #endregion Teleconsultations waiting room

    #region Teleconsultations payment

    /// <summary>
    /// Names the payment by its TeleconsultationPaymentId, which must be present.
    /// </summary>
    public class CancelTeleconsultationPayment
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationPaymentId { get; set; }
    }

    /// <summary>
    /// Ties a user to a claim through TeleconsultationClaimId, rather than to a waiting room as
    /// SimulateTeleconsultationPayment does.
    /// </summary>
    public class CreateTeleconsultationPayment
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int AppUserId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationClaimId { get; set; }
    }

    public class SimulateTeleconsultationPayment
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int AppUserId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int WaitingRoomId { get; set; }
    }

    #endregion Teleconsultations payment

    /// <summary>
    /// Vacancy is required here, unlike in CreateTeleconsultation where it may be left out.
    /// </summary>
    public class RescheduleTeleconsultation
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public Vacancy Vacancy { get; set; }

    }

    /// <summary>
    /// Channel is a non-nullable enum that must be present, so unlike
    /// CreateTeleconsultation.Channel, it cannot be null or omitted.
    /// </summary>
    public class SetTeleconsultationCommunicationChannel
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public CommunicationChannel Channel { get; set; }

    }


    /// <summary>
    /// This type and the ones down to PatientHangUpCall each carry only a required
    /// TeleconsultationId; the choice of type is what tells the receiver which check-in or call
    /// step is meant.
    /// </summary>
    public class SetPatientLateCheckIn
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

    }

    public class PatientReceiveCall
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

    }

    public class PatientRingingCall
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

    }

    public class SetPatientCanCheckIn
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }


    }

    public class PatientInCall
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

    }

    /// <summary>
    /// The only call-step body with a second member: a NotificationSystemIdentifier that must be
    /// present and non-null.
    /// </summary>
    public class PatientAnswerCall
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public string NotificationSystemIdentifier { get; set; }
    }

    public class PatientRejectCall
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

    }

    public class PatientHangUpCall
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int TeleconsultationId { get; set; }

    }


    /// <summary>
    /// Payment figures for an appointment, with EntityAmount and PatientAmount held as separate
    /// decimals. All four members are Always, so serializing an instance whose
    /// ClinicalProcedureCode is null throws.
    /// </summary>
    public class AppointmentPaymentState
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public PaymentState PaymentState { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public decimal EntityAmount { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public decimal PatientAmount { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public string ClinicalProcedureCode { get; set; }

        /// <summary>
        /// Lets Newtonsoft.Json create an instance and then set each property from the JSON.
        /// </summary>
        public AppointmentPaymentState()
        {

        }

        /// <summary>
        /// Copies the four arguments as given with no checks, so negative amounts or a null code
        /// are stored unchanged.
        /// </summary>
        public AppointmentPaymentState(PaymentState paymentState, decimal entityAmount, decimal patientAmount, string clinicalProcedureCode)
        {
            PaymentState = paymentState;
            EntityAmount = entityAmount;
            PatientAmount = patientAmount;
            ClinicalProcedureCode = clinicalProcedureCode;
        }
    }

    /// <summary>
    /// Has the same members, attributes and constructors as AppointmentPaymentState, but is a
    /// separate type, so one cannot be passed where the other is expected.
    /// </summary>
    public class EpisodePaymentState
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public PaymentState PaymentState { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public decimal EntityAmount { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public decimal PatientAmount { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public string ClinicalProcedureCode { get; set; }

        public EpisodePaymentState()
        {

        }
        public EpisodePaymentState(PaymentState paymentState, decimal entityAmount, decimal patientAmount, string clinicalProcedureCode)
        {
            PaymentState = paymentState;
            EntityAmount = entityAmount;
            PatientAmount = patientAmount;
            ClinicalProcedureCode = clinicalProcedureCode;
        }
    }

    /// <summary>
    /// Id and Name must both be present and non-null.
    /// </summary>
    public class Specialty
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int Id { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public string Name { get; set; }
    }

    /// <summary>
    /// SpecialtyCode is the only optional member. RoomIds must be present but may be an empty
    /// array.
    /// </summary>
    public class SpecialtyWithTeleconsultationsWaitingRooms
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int SpecialtyId { get; set; }
        public string SpecialtyCode { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public string SpecialtyName { get; set; }

        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public List<int> RoomIds { get; set; }
    }

    
    /// <summary>
    /// No member has a Required setting, so every key is optional on deserialization. Missing
    /// strings become null, TotalAmount and TimePreautorization become 0, Timestamp becomes
    /// DateTime.MinValue, and OperationType becomes the enum value 0.
    /// </summary>
    public class CreatePayment
    {
        public string ProviderId { get; set; }
        public decimal TotalAmount { get; set; }
        public string ClientPhone { get; set; }
        public string PaymentId { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string Description { get; set; }
        public OperationType OperationType { get; set; }
        public int TimePreautorization { get; set; }
        public DateTime Timestamp { get; set; }

    }

    /// <summary>
    /// Mixes Newtonsoft rules. ProviderId must be present and non-null. DisallowNull members may be
    /// left out but not sent as null. IdTxSIBS must be present yet may be null. ErrorMessage,
    /// ErrorCode, ClientPhone, Description and MerchantTransactionId are free. For example,
    /// {"ProviderId":"p","PaymentId":null} throws on PaymentId, while {"ProviderId":"p"}
    /// deserializes with PaymentId null.
    /// </summary>
    public class CallbackPayment
    {
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public string ProviderId { get; set; }
        public string ClientPhone { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.DisallowNull)]
        public string PaymentId { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.DisallowNull)]
        public string ClientId { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.DisallowNull)]
        public string ClientName { get; set; }
        public string Description { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.DisallowNull)]
        public decimal TotalAmount { get; set; }
        public string MerchantTransactionId { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.DisallowNull)]
        public PaymentBrand PaymentBrand { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.AllowNull)]
        public string IdTxSIBS { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.DisallowNull)]
        public OperationType OperationType { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.DisallowNull)]
        public PaymentStatus Status { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Default)]
        public string ErrorMessage { get; set; }
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Default)]
        public string ErrorCode { get; set; }
    }

}
