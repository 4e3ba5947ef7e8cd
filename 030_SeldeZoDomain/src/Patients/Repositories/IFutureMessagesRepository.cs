using System.Collections.Generic;
using System.Threading.Tasks;
using SeldeZo.Domain.Patients.Models;

namespace SeldeZo.Domain.Patients.Repositories
{
    /// <summary>
    /// Future messages are listed per patient and updated one at a time.
    /// </summary>
    public interface IFutureMessagesRepository
    {
        /// <summary>
        ///     Gets future messages by patient
        /// </summary>
        /// <param name="patientId"></param>
        /// <returns>A list of future messags by patient</returns>
        Task<List<FutureMessage>> GetByPatientAsync(int patientId);

        /// <summary>
        ///     Updates a <see cref="FutureMessage" />.
        /// </summary>
        /// <param name="futureMessage"></param>
        /// <returns></returns>
        Task UpdateAsync(FutureMessage futureMessage);
    }
}
