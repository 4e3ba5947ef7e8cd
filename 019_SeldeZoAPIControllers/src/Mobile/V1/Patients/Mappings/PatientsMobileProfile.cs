using AutoMapper;
using SeldeZo.Application.Services.Patients.Query.ListFinancialEntities;
using SeldeZo.Contracts.Mobile.V1.Models.Patients;

namespace SeldeZo.API.Controllers.Mobile.V1.Patients.Mappings
{
    public class PatientsMobileProfile : Profile
    {
        public PatientsMobileProfile()
        {
            // Maps the financial entity query model onto the mobile ListFinancialEntity contract
            // for the patients controller.
            CreateMap<FinancialEntity, ListFinancialEntity>();
        }
    }
}
