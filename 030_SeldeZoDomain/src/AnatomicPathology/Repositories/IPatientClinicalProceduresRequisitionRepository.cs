/*
 * Loads a procedure requisition by int id, or by patient key plus external id, and saves changes
 * asynchronously. The public modifiers on two members change nothing, since interface members are
 * public anyway.
 */
using SeldeZo.Domain.AnatomicPathology.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.AnatomicPathology.Repositories
{
    public interface IPatientClinicalProceduresRequisitionRepository
    {
        public Task<PatientClinicalProcedureRequisition> GetById(int id);
        public Task<PatientClinicalProcedureRequisition> GetByExternalId(Guid pkPatient, string externalId);
        Task UpdateAsync(PatientClinicalProcedureRequisition patientClinicalProcedureRequisition);
    }
}
