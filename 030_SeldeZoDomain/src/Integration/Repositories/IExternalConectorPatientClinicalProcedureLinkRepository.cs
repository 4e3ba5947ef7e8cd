/*
 * Contract for links between patient clinical procedures and external connectors. A link is found
 * by Guid pk together with a short connector id, and is added or updated asynchronously.
 */
using SeldeZo.Domain.Shared.Common.Models.ExternalConectors;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Integration.Repositories
{
    public interface IExternalConectorPatientClinicalProcedureLinkRepository
    {
        Task<ExternalConectorPatientClinicalProcedureLink> GetAsync(Guid pk, short pkExternalConector);
        Task AddAsync(ExternalConectorPatientClinicalProcedureLink externalConector);
        Task UpdateAsync(ExternalConectorPatientClinicalProcedureLink externalRecord);
    }
}
