/*
 * Lets a client join the group named by its user id, which is the group HubsService and the file
 * worker send ReceiveFile to.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR;
using SDK.SignalRHubs.Clients;
using SDK.SignalRHubs.Hubs;

namespace SeldeZo.Infrastructure.SignalR
{
    public class FilesHub : Hub<IFilesHubClient>, IFilesHub
    {
        public async Task Connect(string userId)
        {
            await Groups.AddToGroupAsync(Context.ConnectionId, userId);
        }
    }
}
