/*
 * Contract for a results service: check whether a token can be had, send a requisition's results,
 * read one requisition line's status, and cancel shared results for a list of import details.
 */
using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Prescription.ElectronicExams.Infrastructure
{
    public interface IMWResultsService
    {
        Task<bool> CanGetTokenAsync(string username, string password, string tenant);
        Task<PNBMedicalRequisitionOperationResult> SendMedicalRequisitionResultsAsync(PNBMedicalRequisition medicalRequisition);
        Task<PNBMedicalRequisitionLineStatus> GetMedicalRequisitionLineAsync(int medicalRequisitionId, int medicalRequisitionLineId);
        Task<PNBMedicalRequisitionOperationResult> CancelSharingResultsAsync(List<ElectronicExamRequestImportDetail> examRequestImportDetails);
    }
}
