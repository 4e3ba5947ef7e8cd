/*
 * Registers AutoMapper maps that turn the application-layer query results for the wall
 * configuration endpoints into the M1 V1 contract models that WallConfigurationM1Controller
 * returns. The controller only calls IMapper.Map, and AutoMapper looks up these registered pairs
 * for each top-level object, collection element and nested member it meets. Members are matched by
 * property name, so renaming a property on one side without a custom member rule leaves the
 * destination member at its default value.
 */
using AutoMapper;

namespace SeldeZo.API.Controllers.M1.V1.Wall.Configuration.Mappings
{
    public class WallConfigurationM1Profile : Profile
    {
        public WallConfigurationM1Profile()
        {
            // Query service models to contract
             
            this.CreateMap<SeldeZo.Application.Services.Wall.Configuration.Query.ListOrganizationsConfigurations.Organization,SeldeZo.Contracts.M1.V1.Models.Wall.Configuration.Organization>();
            this.CreateMap<Application.Services.Wall.Configuration.Query.ListOrganizationsConfigurations.WallConfiguration, SeldeZo.Contracts.M1.V1.Models.Wall.Configuration.WallConfiguration>();

            // Used when the controller maps the ListSectors model into a List of contract Sector.
            this.CreateMap<SeldeZo.Application.Services.Wall.Configuration.Query.ListSectors.Sector, SeldeZo.Contracts.M1.V1.Models.Wall.Configuration.Sector>();
            this.CreateMap<SeldeZo.Application.Services.Wall.Configuration.Query.ListSectors.Section, SeldeZo.Contracts.M1.V1.Models.Wall.Configuration.Section>();

            // The controller maps GetDisplayStructure results only to PatientPanel at the top
            // level; the metric, column and detail-component maps below are used when AutoMapper
            // meets those types as members or collection elements.
            this.CreateMap<SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure.PatientPanel, SeldeZo.Contracts.M1.V1.Models.Wall.Configuration.PatientPanel>();
            this.CreateMap<SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure.PatientPanelMetric, SeldeZo.Contracts.M1.V1.Models.Wall.Configuration.PatientPanelMetric>();
            this.CreateMap<SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure.PatientPanelColumn, SeldeZo.Contracts.M1.V1.Models.Wall.Configuration.PatientPanelColumn>();
            this.CreateMap<SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure.PatientDetailComponent, SeldeZo.Contracts.M1.V1.Models.Wall.Configuration.PatientDetailComponent>();
            this.CreateMap<SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure.PatientDetailComponentColumn, SeldeZo.Contracts.M1.V1.Models.Wall.Configuration.PatientDetailComponentColumn>();

        }
    }
}
