/*
 * Manages files uploaded to a teleconsultation: add, fetch one, list all, and delete one file or
 * every file of a teleconsultation.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Repositories
{
    public interface ITeleconsultationUploadFilesRepository
    {
        void Add(TeleconsultationUploadFile teleconsultationUploadFile);
        /// <summary>
        /// The lookup needs both the teleconsultation id and the file id, but Delete takes only the
        /// file id.
        /// </summary>
        Task<TeleconsultationUploadFile> GetByIdAsync(int teleconsultationId, int fileId);
        Task<List<TeleconsultationUploadFile>> ListByTeleconsultationIdAsync(int teleconsultationId);

        /// <summary>
        /// Removes all files linked to the given teleconsultation id.
        /// </summary>
        Task DeleteFromTeleconsultationId(int id);
        Task Delete(int fileId);
    }
}
