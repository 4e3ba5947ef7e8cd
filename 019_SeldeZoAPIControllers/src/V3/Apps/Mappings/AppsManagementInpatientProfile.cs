/*
 * Registers AutoMapper maps from the application query results for organization information and
 * selected language into their same-named V3 contract models, copying members by matching names.
 */
using AutoMapper;
using SeldeZo.Application.Services.Apps.Query.GetSelectedLanguage;
using SeldeZo.Application.Services.Apps.Query.ListOrganizationInformation;

namespace SeldeZo.API.Controllers.V3.Apps.Mappings
{
    public class AppsManagementInpatientProfile: Profile
    {
        public AppsManagementInpatientProfile()
        {
            CreateMap<ListOrganizationInformation, Contracts.V3.Models.Apps.ListOrganizationInformation>();
            CreateMap<GetSelectedLanguage, SeldeZo.Contracts.V3.Models.Apps.GetSelectedLanguage>();
        }
    }
}
