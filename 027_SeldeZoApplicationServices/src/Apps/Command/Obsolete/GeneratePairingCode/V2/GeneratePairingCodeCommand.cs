/*
 * Carries the ids of an app user, a device and a patient for a MediatR request to reissue a
 * pairing code, answered with a ServiceResponse.
 */
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.GeneratePairingCode.V2
{
    public class GeneratePairingCodeCommand : IRequest<API.Services.Responses.ServiceResponse>
    {
        public int AppUserId { get; }
        public int DeviceId { get; }
        public int PatientId { get; }
        public long InsertUser { get; }
        /// <summary>
        /// Null skips the ownership check in the handler; any other value must equal AppUserId.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }

        public GeneratePairingCodeCommand(int appUserId, int deviceId, int patientId, long insertUser, int? authenticatedAppUserId)
        {
            this.AppUserId = appUserId;
            this.DeviceId = deviceId;
            this.PatientId = patientId;
            this.InsertUser = insertUser;
            this.AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }
    
}
