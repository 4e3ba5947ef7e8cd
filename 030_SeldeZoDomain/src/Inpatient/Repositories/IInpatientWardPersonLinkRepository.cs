/*
 * Contract to find a person's ward link from the inpatient area key and the person id.
 */
using SeldeZo.Domain.Inpatient.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Inpatient.Repositories
{
    public interface IInpatientWardPersonLinkRepository
    {
        Task<InpatientWardPerson> GetByInpatientAreaAsync(int PkInpatientArea, int PersonId);
    }
}
