/*
 * Registers an AutoMapper map from the billing layer's financial entity to the
 * SearchFinancialEntity contract, matching members by name.
 */
using AutoMapper;
using SeldeZo.Contracts.V2.Models.Scheduling;

namespace SeldeZo.API.Controllers.V2.Scheduling.Mappings
{
    public class FinancialEntitiesProfile : Profile
    {
        public FinancialEntitiesProfile()
        {
            CreateMap<Application.Services.Billing.HealthPlan.Query.ListFinancialEntities.FinancialEntity, SearchFinancialEntity>();
        }
    }
}
