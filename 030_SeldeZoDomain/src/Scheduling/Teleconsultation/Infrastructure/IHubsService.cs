using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure
{
    /// <summary>
    /// Pushes live notifications to client groups. Every call except SendConfigurationUpdateAsync
    /// targets a named group, so only clients in that group receive the message. Teleconsultation
    /// events carry the teleconsultation id, and payment events carry the payment id instead.
    /// SendPatientListUpdateAsync passes the location as a string, not a Guid.
    /// </summary>
    public interface IHubsService
    {
        /// <summary>
        /// Sends a info message related to the processing of a <see cref="Models.FileEntry"/>
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="teleconsultationId">Teleconsultation id</param>
        /// <param name="fileId">FileId</param>
        /// <returns>Task</returns>
        Task ReceiveFileAsync(string group, int teleconsultationId, string fileId);

        /// <summary>
        /// Sends patient has left teleconsultation info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="teleconsultationId">Teleconsultation id</param>
        /// <returns>Task</returns>
        Task PatientLeftTeleconsultationAsync(string group, int teleconsultationId);

        /// <summary>
        /// Sends add person to call info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="teleconsultationId">Teleconsultation id</param>
        /// <param name="personName">Person name</param>
        /// <returns>Task</returns>
        Task AddPersonAsync(string group, int teleconsultationId, string personName);

        /// <summary>
        /// Sends update time info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="teleconsultationId">Teleconsultation id</param>
        /// <param name="estimatedConsultationDateTime">Estimated consultation date time</param>
        /// <returns>Task</returns>
        Task UpdateTimeAsync(string group, int teleconsultationId, System.DateTime estimatedConsultationDateTime);

        /// <summary>
        /// Sends about to begin info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="teleconsultationId">Teleconsultation id</param>
        /// <returns>Task</returns>
        Task AboutToBeginAsync(string group, int teleconsultationId);

        /// <summary>
        /// Sends cancel teleconsultation info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="teleconsultationId">Teleconsultation id</param>
        /// <returns>Task</returns>
        Task CancelTeleconsultationAsync(string group, int teleconsultationId);

        /// <summary>
        /// Sends finish teleconsultation info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="teleconsultationId">Teleconsultation id</param>
        /// <returns>Task</returns>
        Task FinishTeleconsultationAsync(string group, int teleconsultationId);

        /// <summary>
        /// Sends answer call info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="teleconsultationId">Teleconsultation id</param>
        /// <param name="pushKitNotificationSystemIdentifier">Push kit notification system identifier</param>
        /// <returns>Task</returns>
        Task AnswerCallAsync(string group, int teleconsultationId, string pushKitNotificationSystemIdentifier);

        /// <summary>
        /// Sends update payment state info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="paymentId">Payment id</param>
        /// <param name="paymentState">Payment state</param>
        /// <returns>Task</returns>
        Task UpdatePaymentStateAsync(string group, int paymentId, TeleconsultationPaymentState paymentState);

        /// <summary>
        /// Sends survey has been completed info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="teleconsultationId">Teleconsultation id</param>
        /// <returns>Task</returns>
        Task SurveyCompletedAsync(string group, int teleconsultationId);

        /// <summary>
        /// Sends reset payment time info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="paymentId">Payment id</param>
        /// <returns>Task</returns>
        Task ResetPaymentAsync(string group, int paymentId);

        /// <summary>
        /// Sends update teleconsultation state info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="teleconsultationId">Teleconsultation id</param>
        /// <param name="currentTeleconsultationState">Current teleconsultation state</param>
        /// <returns>Task</returns>
        Task StateUpdateAsync(string group, int teleconsultationId, CurrentTeleconsultationState currentTeleconsultationState);

        /// <summary>
        /// Sends submit text info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="text">Text</param>
        /// <returns>Task</returns>
        Task SubmitTextAsync(string group, string text);
        
        /// <summary>
        /// Sends submit image info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="image">Image array of bytes</param>
        /// <returns>Task</returns>
        Task SubmitImageAsync(string group, byte[] image);
        
        /// <summary>
        /// Sends text input activity enter info
        /// </summary>
        /// <param name="group">Group</param>
        /// <returns>Task</returns>
        Task TextInputActivityEnterAsync(string group);
        
        /// <summary>
        /// Sends image input activity enter info
        /// </summary>
        /// <param name="group">Group</param>
        /// <returns>Task</returns>
        Task ImageInputActivityEnterAsync(string group);
        
        /// <summary>
        /// Sends patient input activity enter info
        /// </summary>
        /// <param name="group">Group</param>
        /// <param name="patientId">Patient Id</param>
        /// <returns>Task</returns>
        Task PatientActivityEnterAsync(string group, int patientId);
        
        /// <summary>
        /// Sends avtivity leave info
        /// </summary>
        /// <param name="group">Group</param>
        /// <returns>Task</returns>
        Task ActivityLeaveAsync(string group);

        /// <summary>
        /// Sends an update about the current configuration
        /// </summary>
        /// <param name="configurationCode">Configuration code</param>
        /// <returns>Task</returns>
        Task SendConfigurationUpdateAsync(string configurationCode);
        
        /// <summary>
        /// Sends an update about the current patient list for a given entity (checkin waiting room)
        /// </summary>
        /// <param name="groupName">Group name</param>
        /// <param name="pkLocation">Location</param>
        /// <returns>Task</returns>
        Task SendPatientListUpdateAsync(string groupName, string pkLocation);
    }
}
