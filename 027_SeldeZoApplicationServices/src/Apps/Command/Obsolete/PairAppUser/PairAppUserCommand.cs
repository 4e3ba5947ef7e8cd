/*
 * Immutable MediatR request whose handler answers with a ServiceResponse without payload. It
 * carries an entity id, app user and device ids, the inserting user, and an optional authenticated
 * app user id, all set once in the constructor.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.PairAppUser
{
    public class PairAppUserCommand : IRequest<ServiceResponse>
    {
        public string EntityId { get; }
        
        public int AppUserId { get; }
        public int DeviceId { get; }
        public long InsertUser { get; }
        
        public int? AuthenticatedAppUserId { get; }

        public PairAppUserCommand(string entityId, int appUserId, int deviceId, long insertUser, int? authenticatedAppUserId)
        {
            EntityId = entityId;
            AppUserId = appUserId;
            DeviceId = deviceId;
            InsertUser = insertUser;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }
}
