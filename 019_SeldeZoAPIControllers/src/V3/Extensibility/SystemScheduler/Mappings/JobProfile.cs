/*
 * Maps the scheduler's domain Job to the contract Job by member name, as used by the jobs
 * controller's info and getByCode actions.
 */
using AutoMapper;
using SeldeZo.Contracts.V3.Models.Extensibility.SystemScheduler;
using JobService = SeldeZo.Domain.Extensibility.SystemScheduler.Models.Job;

namespace SeldeZo.API.Controllers.V3.Extensibility.SystemScheduler.Mappings
{
    public class JobProfile : Profile
    {
        public JobProfile()
        {

            CreateMap<JobService, Job>();
        }
    }
}
