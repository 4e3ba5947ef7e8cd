/*
 * Announces that a file, identified by a string id, was added to a teleconsultation.
 */
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Infrastructure
{
    public interface ITeleconsultationFilesNotificationService
    {
        Task NotifyTeleconsultationFileAdded(int teleconsultationId, string fileId);
    }
}
