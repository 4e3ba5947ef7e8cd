/*
 * Fetches the link between a surgery and a patient health problem, found by both keys together.
 */
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OperatingRoom.Repositories
{
    public interface ISurgeryHealthProblemLinkRepository
    {
        Task<Shared.Models.SurgeryHealthProblemLink> GetByIdAsync(Guid pkSurgery, int pkPatientHealthProblem);
    }
}
