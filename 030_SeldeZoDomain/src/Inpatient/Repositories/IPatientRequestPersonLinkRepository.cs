/*
 * Contract linking persons to patient requests: list the links of a request by its key, and add a
 * link.
 */
using SeldeZo.Domain.Inpatient.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Inpatient.Repositories
{
    public interface IPatientRequestPersonLinkRepository
    {
        Task<List<PatientRequestPersonLink>> GetByPatientRequest(int PkRequest);
        void Add(PatientRequestPersonLink RequestPersonLink);
    }
}
