/*
 * Maps the service's FinancialEntity to the SearchFinancialEntity contract by member name, for the
 * items of the financial entities list's paged result.
 */
using AutoMapper;
using SeldeZo.Application.Services.Billing.HealthPlan.Query.ListFinancialEntities;
using SeldeZo.Contracts.V3.Models.Billing.FinancialEntities;

namespace SeldeZo.API.Controllers.V3.Billing.Mappings
{
    public class FinancialEntitiesProfile : Profile
    {
        public FinancialEntitiesProfile() => CreateMap<FinancialEntity, SearchFinancialEntity>();
    }
}
