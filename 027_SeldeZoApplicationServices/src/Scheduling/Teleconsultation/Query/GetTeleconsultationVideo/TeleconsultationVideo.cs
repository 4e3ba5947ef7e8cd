namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationVideo
{
    /// <summary>
    /// The video page of a teleconsultation. The handler fills the teleconsultation part; the
    /// controller adds the addresses the page calls and the token it may inject.
    /// </summary>
    public class TeleconsultationVideo
    {
        public int TeleconsultationId { get; set; }
        public int ShowMessageId { get; set; }
        public string VideoCallRoomId { get; set; }
        public bool IsVideoCall { get; set; }

        public string AddParticipantUrl { get; set; }
        public string ChangeCommunicationChannelUrl { get; set; }
        public string EndCallUrl { get; set; }
        public string ErrorPageUrl { get; set; }
        public string GetLastCallEventUrl { get; set; }
        public string GetPageUrl { get; set; }
        public string SetCallErrorUrl { get; set; }
        public string StartCallUrl { get; set; }
        public bool InjectAuthToken { get; set; }
        public string AuthToken { get; set; }
    }
}
