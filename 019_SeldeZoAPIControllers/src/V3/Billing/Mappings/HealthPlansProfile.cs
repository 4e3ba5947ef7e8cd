/*
 * Maps the service-layer HealthPlan to the contract type of the same name by member name, for
 * items of the health plans paged list.
 */
using AutoMapper;
using SeldeZo.Application.Services.Billing.HealthPlan.Query.ListHealthPlans;

namespace SeldeZo.API.Controllers.V3.Billing.Mappings
{
    public class HealthPlansProfile : Profile
    {
        public HealthPlansProfile() => CreateMap<HealthPlan, SeldeZo.Contracts.V3.Models.Billing.HealthPlans.HealthPlan>();
    }
}
