/*
 * MediatR request carrying patient, app user and device ids plus a pairing code; sending it yields
 * a ServiceResponse.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.PairAppUser.V2 {
    public class PairAppUserPatientCommand : IRequest<ServiceResponse> {
        public int PatientId { get; }
        public int AppUserId { get; }
        public int DeviceId { get; }
        public string PairingCode { get; }
        /// <summary>
        /// Nullable, so a request may carry no authenticated app user.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }

        /// <summary>
        /// Unlike the other properties, code in the same assembly can reassign this after
        /// construction.
        /// </summary>
        public long InsertUser { get; internal set; }

        public PairAppUserPatientCommand(
            int patientId,
            int appUserId,
            int deviceId,
            string pairingCode,
            int? authenticatedAppUserId,
            long insertUser
        ) {
            PatientId = patientId;
            AppUserId = appUserId;
            DeviceId = deviceId;
            PairingCode = pairingCode;
            AuthenticatedAppUserId = authenticatedAppUserId;
            InsertUser = insertUser;
        }
    }
}
