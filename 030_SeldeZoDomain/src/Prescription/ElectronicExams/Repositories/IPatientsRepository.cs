using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Prescription.ElectronicExams.Repositories
{
    /// <summary>
    /// Patient lookup for the electronic exams area, keyed by an integer id.
    /// </summary>
    public interface IPatientsRepository
    {
        /// <summary>
        /// Returns the patient with id
        /// </summary>
        /// <param name="id">Patient id</param>
        /// <returns></returns>
        Task<Patient> GetByIdAsync(int id);
    }
}
