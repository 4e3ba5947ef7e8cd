using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Prescription.ElectronicExams.Repositories
{
    /// <summary>
    /// Organization lookup for the electronic exams area, separate from the Patients one of the
    /// same name.
    /// </summary>
    public interface IOrganizationsRepository
    {
        /// <summary>
        /// Returns the organization with id
        /// </summary>
        /// <param name="id">Organization id</param>
        /// <returns></returns>
        Task<Organization> GetByIdAsync(int id);
    }
}
