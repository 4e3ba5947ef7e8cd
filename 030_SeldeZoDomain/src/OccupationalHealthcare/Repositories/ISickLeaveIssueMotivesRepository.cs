/*
 * Contract to add sick leave issue motives asynchronously and to find one by its code string.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface ISickLeaveIssueMotivesRepository
    {
        Task AddAsync(SickLeaveIssueMotive sickLeaveIssueMotive);
        Task<SickLeaveIssueMotive> GetByCodeAsync(string code);
    }
}
