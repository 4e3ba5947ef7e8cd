using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Model used to confirm patient sent a RNGOK receive call to server
    /// </summary>
    public class PatientReceiveCall
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }
    
    /// <summary>
    /// Model used to confirm patient sent a RNGOK call to server
    /// </summary>
    public class PatientRingingCall
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }
    
    /// <summary>
    /// Model used to confirm a patient rejected a call
    /// </summary>
    public class PatientRejectCall
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }
    
    /// <summary>
    /// Model used to confirm a patient is OOC
    /// </summary>
    public class PatientInCall
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }
    
    /// <summary>
    /// Model used to confirm a patient (who answered the call) has hung up
    /// </summary>
    public class PatientHangUpCall
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }
    
    /// <summary>
    /// Model used to confirm a patient was on another OOC
    /// </summary>
    public class PatientOnAnotherCall
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }

    /// <summary>
    /// Model used to accept a RNGOK call
    /// </summary>
    public class PatientAnswerCall
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
        
        /// <summary>
        /// Firebase push notification system identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string NotificationSystemIdentifier { get; set; }
    }

    /// <summary>
    /// Model used to confirm the end of the TLC
    /// </summary>
    public class TeleconsultationFinish
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        /// <summary>
        /// Teleconsultation finish reason id
        /// </summary>
        public int? FinishReasonId { get; set; }
    }

    /// <summary>
    /// Model used to confirm a doctor started the TLC
    /// </summary>
    public class StartCall
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }

    /// <summary>
    /// Model used to confirm a doctor left the TLC
    /// </summary>
    public class TeleconsultationLeave
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
        
        /// <summary>
        /// Reason ID associated with a doctor leaving the call
        /// </summary>
        public int? LeaveReasonId { get; set; }
    }
    
    /// <summary>
    /// Model used to confirm a patient chose to change to facetime from videocall
    /// </summary>
    public class SetTeleconsultationCommunicationChannel
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
        
        /// <summary>
        /// New communication channel to be used
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public CommunicationChannel Channel { get; set; }
    }

    /// <summary>
    /// Model used to allow a patient to check in
    /// </summary>
    public class SetPatientCanCheckIn
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }

    /// <summary>
    /// Model used to mark a patient check in as late
    /// </summary>
    public class SetPatientLateCheckIn
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }
}
