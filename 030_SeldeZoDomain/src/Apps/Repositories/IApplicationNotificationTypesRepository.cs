/*
 * Lists the applications tied to a given value of the notification type enum.
 */
using SeldeZo.Domain.Apps.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface IApplicationNotificationTypesRepository
    {
        Task<List<Application>> GetApplicationsByNotificationTypeAsync(Models.Enums.NotificationType notificationTypeId);
    }
}
