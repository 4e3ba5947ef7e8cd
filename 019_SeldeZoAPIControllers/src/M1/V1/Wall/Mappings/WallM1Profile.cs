/*
 * Registers AutoMapper maps from wall query models to contract types; WallM1Controller maps only
 * listMetrics results through these, while patient lists and details pass through unmapped.
 */
using AutoMapper;

namespace SeldeZo.API.Controllers.M1.V1.Wall.Mappings
{
    public class WallM1Profile : Profile
    {
        public WallM1Profile()
        {
            // Query service models to contract

            this.CreateMap<SeldeZo.Application.Services.Wall.Query.MetricList, SeldeZo.Contracts.M1.V1.Models.Wall.MetricList>();
            this.CreateMap<SeldeZo.Application.Services.Wall.Query.MetricEntry, SeldeZo.Contracts.M1.V1.Models.Wall.MetricEntry>();
        
        }
    }
}
