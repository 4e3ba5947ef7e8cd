/*
 * Reads the payment settings of one organization by id.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Repositories
{
    public interface IOrganizationPaymentSettingRepository
    {
        Task<OrganizationPaymentSetting> GetByIdAsync(int organizationId);
        /// <summary>
        /// Takes no argument and returns the default settings.
        /// </summary>
        Task<OrganizationPaymentSetting> GetDefaultAsync();
    }
}
