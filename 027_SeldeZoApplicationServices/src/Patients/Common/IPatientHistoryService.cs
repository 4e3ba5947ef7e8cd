/*
 * Declares an async transfer of a patient to history, taking a reason and the acting user's long
 * id.
 */
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Patients.Common
{
    public interface IPatientHistoryService
    {
        Task TransferToHistoryTransactionAsync(int patientId, string reason, long userSendingToHistory);
    }
}
