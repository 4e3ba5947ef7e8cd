/*
 * Registers the AutoMapper map from the domain scheduler Job to the contract Job returned by the
 * jobs info and getByCode endpoints.
 */
using AutoMapper;
using SeldeZo.Contracts.V2.Models.Extensibility.SystemScheduler;

namespace SeldeZo.API.Controllers.V2.Extensability.SystemScheduler.Mappings
{
    /// <summary>
    /// Mappings para tarefas programadas
    /// </summary>
    public class JobProfile : Profile
    {
        public JobProfile()
        {
            CreateMap<SeldeZo.Domain.Extensibility.SystemScheduler.Models.Job,
                Job>();
        }
    }
}
