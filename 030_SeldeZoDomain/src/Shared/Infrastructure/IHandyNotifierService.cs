/*
 * Notifies listeners of one group, keyed by groupId, about submitted images or text, and about
 * entering and leaving the text-input, image-input and person-information activities.
 */
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Infrastructure
{
    public interface IHandyNotifierService
    {
        Task NotifyImageSubmittedAsync(byte[] image, Guid groupId);

        Task NotifyTextSubmittedAsync(string text, Guid groupId);

        Task TextInputActivityEnterAsync(Guid groupId);

        Task ImageInputActivityEnterAsync(Guid groupId);

        Task PersonInformationActivityEnterAsync(Guid groupId, int patientId);

        Task ActivityLeaveAsync(Guid groupId);
    }
}
