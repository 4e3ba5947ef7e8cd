/*
 * Data access for imported electronic exam request details and their integration-state and
 * result-log rows. The plain reads filter by detail id or requisition id and return entity rows
 * directly. GetPendingSynced reads a batch of one organization's rows from a database view and
 * rebuilds them with ElectronicExamRequestImportDetail.Load. UpdateAsync copies the PNB submission
 * and sending fields from a caller's object onto the stored row and marks it updated.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using SeldeZo.Domain.Prescription.ElectronicExams.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Prescription.ElectronicExams
{
    public class ElectronicExamRequestImportRepository : RepositoryBase, IElectronicExamRequestImportRepository
    {
        public ElectronicExamRequestImportRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public Task<ElectronicExamRequestImportDetail> GetByIdAsync(int id)
        {
            // Gives a null result when no detail has this id.
            return dbContext.ElectronicExamRequestImportDetails.FirstOrDefaultAsync(x => x.Id == id);
        }

        public Task<List<ElectronicExamRequestImportDetail>> GetByRequisitionIdAsync(int id)
        {
            // Returns every detail of one requisition; an unknown id gives an empty list, not
            // null.
            return dbContext.ElectronicExamRequestImportDetails
                .Where(x => x.ElectronicExamRequestImportId == id)
                .ToListAsync();
        }

        public async Task<List<ElectronicExamRequestImportDetail>> GetPendingSynced(int organizationId, int batchSize)
        {
            // Take has no OrderBy before it, so the database decides which rows fill the batch;
            // with batchSize 50 and 120 matching rows in the view, 50 come back.
            List<SeldeZo.Database.Entities.M1Patient.ViewPNBElectronicExamPendingStatus> viewPNBElectronicExamPendingStatuses = await
                dbContext.ViewPNBElectronicExamPendingStatus
                .Where(x => x.OrganizationId == organizationId)
                .Take(batchSize)
                .ToListAsync();

            List<ElectronicExamRequestImportDetail> electronicExamRequestImportDetails = new List<ElectronicExamRequestImportDetail>();
            foreach (SeldeZo.Database.Entities.M1Patient.ViewPNBElectronicExamPendingStatus viewPNBElectronicExamPendingStatus in viewPNBElectronicExamPendingStatuses)
            {
                // The view's state goes through int into PNBSubmissionState, so the stored number
                // must match an enum value; these objects are built by Load, not loaded through
                // the context.
                ElectronicExamRequestImportDetail electronicExamRequestImportDetail = ElectronicExamRequestImportDetail.Load(
                    viewPNBElectronicExamPendingStatus.Id,
                    viewPNBElectronicExamPendingStatus.ElectronicExamRequestImportId,
                    viewPNBElectronicExamPendingStatus.SentToExternalSystem,
                    viewPNBElectronicExamPendingStatus.SentDate,
                    (PNBSubmissionState)(int)viewPNBElectronicExamPendingStatus.PNBSubmissionState,
                    viewPNBElectronicExamPendingStatus.PNBSyncDetails
                    );
                electronicExamRequestImportDetails.Add(electronicExamRequestImportDetail);
            }
            // Empty when the view has no rows for the organization.
            return electronicExamRequestImportDetails;
        }


        public Task<List<ElectronicExamRequestImportDetailIntegrationState>> GetRequestImportDetailIntegrationStateByDetailIdAsync(int electronicExamRequestImportDetailId)
        {
            // Both lookups here match on PkElectronicExamRequestImportDetail, so each fetches all
            // child rows of one detail, possibly none.
            return dbContext.ElectronicExamRequestImportDetailIntegrationState
           .Where(x => x.PkElectronicExamRequestImportDetail == electronicExamRequestImportDetailId)
           .ToListAsync();
        }

        public Task<List<ElectronicExamRequestResultLog>> GetElectronicExamRequestResultLogByDetailIdAsync(int electronicExamRequestImportDetailId)
        {
            return dbContext.ElectronicExamRequestResultLog
           .Where(x => x.PkElectronicExamRequestImportDetail == electronicExamRequestImportDetailId)
           .ToListAsync();
        }


        public async Task UpdateAsync(ElectronicExamRequestImportDetail electronicExamRequestImportDetail)
        {
            // Objects from GetPendingSynced are not loaded through the context, so the stored row
            // is fetched by Id and the fields are copied onto it.
            ElectronicExamRequestImportDetail original = await dbContext.ElectronicExamRequestImportDetails
                .FirstOrDefaultAsync(x => x.Id == electronicExamRequestImportDetail.Id);

            // If no row has that Id, the method does nothing and reports no error.
            if (original != null)
            {
                // Only submission state, sync details, sent date and sent flag take new values;
                // other columns keep what is stored.
                original.PNBSubmissionState = electronicExamRequestImportDetail.PNBSubmissionState;
                original.PNBSyncDetails = electronicExamRequestImportDetail.PNBSyncDetails;

                original.SentDate = electronicExamRequestImportDetail.SentDate;
                original.SentToExternalSystem = electronicExamRequestImportDetail.SentToExternalSystem;

                // Update marks the row as modified; it is written to the database only when the
                // context is saved later.
                dbContext.ElectronicExamRequestImportDetails.Update(original);
            }
        }
    }
}
