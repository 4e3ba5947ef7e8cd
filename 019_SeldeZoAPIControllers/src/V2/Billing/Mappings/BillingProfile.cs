using AutoMapper;
using HealthPlanApplication = SeldeZo.Application.Services.Billing.HealthPlan.Query.ListHealthPlans.HealthPlan;
using HealthPlan = SeldeZo.Contracts.V2.Models.Billing.HealthPlan.HealthPlan;

namespace SeldeZo.API.Controllers.V2.Billing.Mappings
{
    /// <summary>
    /// Based on the application layer DTOs to configure AutoMapper, without this, AutoMapper will not know how to map between these classes
    /// </summary>
    public class BillingProfile : Profile
    {
        public BillingProfile()
        {
            // Also applies to each item inside the PagedModel mapped in HealthPlanController.
            CreateMap<HealthPlanApplication, HealthPlan>();
        }
    }
}
