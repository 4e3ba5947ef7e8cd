/*
 * Declares AutoMapper maps from hemodialysis configuration query results to their contract
 * counterparts: station types, movement types, station properties, dialysis shifts and room types.
 * AutoMapper pairs members by name, so each map relies on matching property names.
 */
using AutoMapper;

namespace SeldeZo.API.Controllers.M1.V1.Configuration.Hemodialysis.Mappings
{
    public class HemodialysisConfigurationM1Profile : Profile
    {
        public HemodialysisConfigurationM1Profile()
        {
            // Source names are plural here and for room types while the contract names are
            // singular; the map pairs the types, not their names.
            CreateMap<Application.Services.Configuration.Hemodialysis.Query.ListStationTypes.ListStationTypes, Contracts.M1.V1.Models.Configuration.Hemodialysis.ListStationType>();
            CreateMap<Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListOrganizationMovementType, Contracts.M1.V1.Models.Configuration.Hemodialysis.ListOrganizationMovementType>();
            CreateMap<Application.Services.Configuration.Hemodialysis.Query.ListStationProperties.ListStationProperty, Contracts.M1.V1.Models.Configuration.Hemodialysis.ListStationProperty>();
            CreateMap<Application.Services.Configuration.Hemodialysis.Query.ListDialysisShifts.ListDialysisShift, Contracts.M1.V1.Models.Configuration.Hemodialysis.ListDialysisShift>();
            CreateMap<Application.Services.Configuration.Hemodialysis.Query.ListRoomTypes.ListRoomTypes, Contracts.M1.V1.Models.Configuration.Hemodialysis.ListRoomType>();
        }
    }
}
