/*
 * Lets a client join any named group, such as the wall group HubsService uses for configuration
 * and patient-list updates.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR;
using SDK.SignalRHubs.Clients;
using SDK.SignalRHubs.Hubs;

namespace SeldeZo.Infrastructure.SignalR
{
    public class WallHub : Hub<IWallHubClient>, IWallHub
    {
        public async Task Connect(string groupName)
        {
            await Groups.AddToGroupAsync(Context.ConnectionId, groupName);
        }
    }
}
