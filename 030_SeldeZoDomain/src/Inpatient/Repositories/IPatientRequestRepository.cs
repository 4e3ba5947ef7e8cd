/*
 * Contract to load a patient request by its int key and to add new requests.
 */
using SeldeZo.Domain.Inpatient.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Inpatient.Repositories
{
    public interface IPatientRequestRepository
    {
        Task<PatientRequest> GetByPatientRequestAsync(int PkRequest);
        void Add(PatientRequest Request);
    }

}
