/*
 * Access to links between app users and patients. GetByAppUserIdAsync also takes an organization
 * id, and ListByPatientIdsAsync accepts many patient ids at once.
 */
using SeldeZo.Domain.Apps.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface IAppUserPatientsRepository
    {
        Task<AppUserPatient> GetByAppUserIdAsync(int appUserId, int organizationId);
        void Add(AppUserPatient appUserPatient);
        Task<List<AppUserPatient>> ListByAppUserIdAsync(int appUserId);
        Task<List<AppUserPatient>> ListByPatientIdsAsync(List<int> patientIds);
    }
}
