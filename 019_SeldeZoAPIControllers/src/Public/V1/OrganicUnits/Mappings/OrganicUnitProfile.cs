using SeldeZo.Domain.OrganicUnits.Models;
using AutoMapper;

namespace SeldeZo.API.Controllers.Public.V1.OrganicUnits.Mappings
{
    /// <summary>
    /// OrganicUnit here resolves to the domain model from SeldeZo.Domain.OrganicUnits.Models, while
    /// the target is fully qualified to the contract type.
    /// </summary>
    public class OrganicUnitProfile : Profile
    {
        public OrganicUnitProfile()
        {
            CreateMap<OrganicUnit, Contracts.Public.V1.Models.OrganicUnits.OrganicUnit>();
        }
    }
}
