/*
 * Immutable MediatR request that carries an app user id, a device id and the inserting user. On
 * success its response holds a Patient with a name and birth date.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Apps.Command.PairPatientWIthPairingCode
{
    public class PairPatientWithPairingCodeCommand : IRequest<ServiceResponseWithSuccessOrError<Patient, PairPatientWithPairingCodeCommandErrorCode>>
    {
        public PairPatientWithPairingCodeCommand(int appUserId, int deviceId, long insertUser)
        {
            AppUserId = appUserId;
            DeviceId = deviceId;
            InsertUser = insertUser;
        }

        public int AppUserId { get; }

        public int DeviceId { get; }

        public long InsertUser { get; }
    }
}
