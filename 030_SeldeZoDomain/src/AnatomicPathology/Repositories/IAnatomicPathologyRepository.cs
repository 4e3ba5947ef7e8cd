/*
 * Read-only queries for anatomic pathology: pending requisitions per batch argument, a clinical
 * procedure by Guid key, and a patient clinical procedure by id or by patient and requisition
 * keys. The last two return the ClinicalEpisodes model, aliased as DomainModels.
 */
using SeldeZo.Domain.AnatomicPathology.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DomainModels = SeldeZo.Domain.ClinicalEpisodes.Models;

namespace SeldeZo.Domain.AnatomicPathology.Repositories
{
    public interface IAnatomicPathologyRepository
    {
        Task<List<AnatomicPathologyRequisition>> GetAllPending(int batch);
        Task<ClinicalProcedure> GetClinicalProcedureByPk(Guid pk);
        Task<DomainModels.PatientClinicalProcedure> GetPatientClinicalProcedureById(int id);
        Task<DomainModels.PatientClinicalProcedure> GetPatientClinicalProcedureByPkRequisition(Guid pkPatient, Guid pkRequisition);
    }
}
