/*
 * Forwards activity and input events to the hubs service, using the Guid's string form as the
 * group key for every call. No method here touches the database, even though the class derives
 * from QueryBase and receives connection settings.
 */
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Shared.Infrastructure;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Infrastructure.EventNotifications
{
    public class HandyNotifierService : QueryBase, IHandyNotifierService
    {
        private readonly IHubsService hubsService;

        public HandyNotifierService(IHubsService hubsService, IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
            this.hubsService = hubsService;
        }

        public Task ActivityLeaveAsync(Guid groupId)
        {
            // Guid.ToString() gives the default format of 32 hex digits separated by hyphens, and
            // this text is the group key used by each method here.
            return hubsService.ActivityLeaveAsync(groupId.ToString());
        }

        public Task ImageInputActivityEnterAsync(Guid groupId)
        {
            return hubsService.ImageInputActivityEnterAsync(groupId.ToString());
        }

        public Task NotifyImageSubmittedAsync(byte[] image, Guid groupId)
        {
            // The byte array goes to the hub as the last argument, after the group key.
            return hubsService.SubmitImageAsync(groupId.ToString(), image);
        }

        public Task NotifyTextSubmittedAsync(string text, Guid groupId)
        {
            return hubsService.SubmitTextAsync(groupId.ToString(), text);
        }

        public Task PersonInformationActivityEnterAsync(Guid groupId, int patientId)
        {
            // The patient id is sent as its own argument; the group is still chosen by the Guid.
            return hubsService.PatientActivityEnterAsync(groupId.ToString(), patientId);
        }

        public Task TextInputActivityEnterAsync(Guid groupId)
        {
            return hubsService.TextInputActivityEnterAsync(groupId.ToString());
        }
    }
}
