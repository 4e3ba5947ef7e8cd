/*
 * Registers two name-matched AutoMapper maps. They go from the application's
 * ListOrganizationInformation and GetSelectedLanguage types to the version-2 contract types of the
 * same names.
 */
using AutoMapper;
using SeldeZo.Application.Services.Apps.Query.GetSelectedLanguage;
using SeldeZo.Application.Services.Apps.Query.ListOrganizationInformation;

namespace SeldeZo.API.Controllers.V2.Apps.Mappings
{
    public class AppsManagementInpatientProfile : Profile
    {
        public AppsManagementInpatientProfile()
        {
            CreateMap<ListOrganizationInformation, SeldeZo.Contracts.V2.Models.Apps.ListOrganizationInformation>();
            CreateMap<GetSelectedLanguage, SeldeZo.Contracts.V2.Models.Apps.GetSelectedLanguage>();

        }
    }
}
