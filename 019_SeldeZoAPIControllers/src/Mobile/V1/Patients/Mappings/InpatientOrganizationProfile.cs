/*
 * AutoMapper profile that maps inpatient organization query results, meaning organic units and
 * inpatient areas, onto the mobile contract models, matching members by AutoMapper's name
 * conventions.
 */
using SeldeZo.Application.Services.Inpatient.Organization.Query.ListOrganicUnits;
using AutoMapper;
using SeldeZo.Contracts.Mobile.V1.Models.Patients;

namespace SeldeZo.API.Controllers.Mobile.V1.Patients.Mappings
{
    public class InpatientOrganizationProfile : Profile
    {
        public InpatientOrganizationProfile()
        {
            CreateMap<OrganicUnit, SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Organization.ListOrganicUnit>();
            CreateMap<InpatientArea, SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Organization.ListOrganicUnitInpatientAreas>();
        }
    }
}
