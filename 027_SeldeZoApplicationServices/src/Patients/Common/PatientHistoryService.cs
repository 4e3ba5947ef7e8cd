/*
 * Moves a patient into history by loading the patient by id, letting the domain object record the
 * reason and acting user, then saving it with that same user passed to the repository as the one
 * making the update.
 */
using System.Threading.Tasks;
using SeldeZo.Domain.Patients.Repositories;

namespace SeldeZo.Application.Services.Patients.Common
{
    public class PatientHistoryService : IPatientHistoryService
    {
        private readonly IPatientsRepository patientsRepository;

        public PatientHistoryService(IPatientsRepository patientsRepository)
        {
            this.patientsRepository = patientsRepository;
        }

        public async Task TransferToHistoryTransactionAsync(int patientId, string reason, long userSendingToHistory)
        {
            var patient = await patientsRepository.GetByIdAsync(patientId);
            patient.TransferToHistory(reason, userSendingToHistory);
            await patientsRepository.UpdateAsync(patient, userSendingToHistory);
        }
    }
}
