/*
 * Storage contract for electronic exam request import details: read one by id or all of one
 * requisition, list pending ones per organization with a batch size, read a detail's integration
 * states and result logs, and save changes.
 */
using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Prescription.ElectronicExams.Repositories
{
    public interface IElectronicExamRequestImportRepository
    {

        /// <summary>
        /// Returns the ElectronicExamRequestImportDetail With id
        /// </summary>
        /// <param name="id">ElectronicExamRequestImportDetail id</param>
        /// <returns></returns>
        Task<ElectronicExamRequestImportDetail> GetByIdAsync(int id);

        /// <summary>
        /// Returns the ElectronicExamRequestImportDetail With requisitionId
        /// </summary>
        /// <param name="id">Requisition id</param>
        /// <returns></returns>
        Task<List<ElectronicExamRequestImportDetail>> GetByRequisitionIdAsync(int id);

        Task<List<ElectronicExamRequestImportDetail>> GetPendingSynced(int organizationId, int batchSize);
        /// <summary>
        /// Both take a single detail's id and return a list of its child records.
        /// </summary>
        Task<List<ElectronicExamRequestImportDetailIntegrationState>> GetRequestImportDetailIntegrationStateByDetailIdAsync(int electronicExamRequestImportDetailId);
        Task<List<ElectronicExamRequestResultLog>> GetElectronicExamRequestResultLogByDetailIdAsync(int electronicExamRequestImportDetailId);
        /// <summary>
        /// Saves changes to a detail already held; no add method is declared here.
        /// </summary>
        Task UpdateAsync(ElectronicExamRequestImportDetail electronicExamRequestImportDetail);
    }
}
