/*
 * Immutable MediatR request to pair a user with an app user through a device. InsertUser
 * identifies the user being paired.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Apps.Command.PairUser
{
    public class PairUserCommand : IRequest<ServiceResponseWithVoidOrError<PairUserCommandErrorCode>>
    {
        public PairUserCommand(int appUserId, int deviceId, long insertUser)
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
