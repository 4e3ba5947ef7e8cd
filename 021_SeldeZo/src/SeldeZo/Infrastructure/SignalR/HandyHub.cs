/*
 * Authorized hub where each connection joins the group named by a user's Guid and announces
 * DeviceConnected to that group. Disconnect takes the connection out of the group again.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;
using SDK.SignalRHubs.Clients;
using SDK.SignalRHubs.Hubs;

namespace SeldeZo.Infrastructure.SignalR
{
    [Authorize]
    public class HandyHub : Hub<IHandyHubClient>, IHandyHub
    {
        private readonly ILogger<HandyHub> logger;

        public HandyHub(ILogger<HandyHub> logger)
        {
            this.logger = logger;
        }

        public Task Connect(Guid pkUser)
        {
            logger.LogDebug("{PkUser} connected to Handy Hub", pkUser);

            Groups.AddToGroupAsync(Context.ConnectionId, pkUser.ToString());
            // The whole user group gets DeviceConnected, so other connections of that user learn
            // that a device joined.
            return Clients.Group(pkUser.ToString()).DeviceConnected();
        }

        public Task Disconnect(Guid pkUser)
        {
            logger.LogDebug("{PkUser} disconnected from Handy Hub", pkUser);

            // Only this connection leaves; other connections of the same user stay in the group.
            return Groups.RemoveFromGroupAsync(Context.ConnectionId, pkUser.ToString());
        }
    }
}
