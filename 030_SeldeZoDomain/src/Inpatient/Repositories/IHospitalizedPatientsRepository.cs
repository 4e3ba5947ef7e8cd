/*
 * Contract to load one hospitalized patient by int id.
 */
using SeldeZo.Domain.Inpatient.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Inpatient.Repositories
{
    public interface IHospitalizedPatientsRepository
    {
        Task<Patient> GetByIdAsync(int id);
    }

}
