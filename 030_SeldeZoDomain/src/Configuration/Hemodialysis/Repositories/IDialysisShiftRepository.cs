/*
 * Contract for dialysis shift storage: lookup by int id or by name within an organization, plus
 * synchronous add and remove.
 */
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Configuration.Hemodialysis.Repositories
{
    public interface IDialysisShiftRepository
    {
        Task<DialysisShift> GetbyNameInOrganizationAsync(string name, int organizationId);
        void Add(DialysisShift dialysisShift);
        Task<DialysisShift> GetAsync(int id);
        void Remove(DialysisShift dialysisShift);
    }
}
