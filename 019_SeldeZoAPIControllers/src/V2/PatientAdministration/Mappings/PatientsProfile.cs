using AutoMapper;
using CreatePatientCommand = SeldeZo.Application.Services.Patients.Command.CreatePatient;
using Contracts = SeldeZo.Contracts.V2.Models.PatientAdministration;
using UpdatePatientCommand = SeldeZo.Application.Services.Patients.Command.UpdatePatient;
using GetPatientQuery = SeldeZo.Application.Services.Patients.Query.GetPatient;
using SearchPatientsQuery = SeldeZo.Application.Services.Patients.Query.SearchPatients;

namespace SeldeZo.API.Controllers.V2.PatientAdministration.Mappings
{
    /// <summary>
    /// Maps kiosk patient-registration contract types to the create/update commands, and the
    /// get/search query results back to contract types. AutoMapper pairs members by name, so
    /// renaming a property on either side silently stops it from being copied.
    /// </summary>
    public class PatientsProfile : Profile
    {
        public PatientsProfile()
        {
            CreateMap<Contracts.CreatePatientResidence, CreatePatientCommand.Residence>();

            CreateMap<Contracts.CreatePatientIdentityDocument, CreatePatientCommand.IdentityDocument>();

            CreateMap<Contracts.CreatePatientContact, CreatePatientCommand.PatientContact>();

            // IsMainFinancialEntity is ignored, so a request can never set it. It keeps the
            // command's default value.
            CreateMap<Contracts.CreatePatientHealthPlan, CreatePatientCommand.PatientHealthPlan>()
                .ForMember(dest => dest.IsMainFinancialEntity, opt => opt.Ignore());

            CreateMap<Contracts.CreatePatientTaxNumber, CreatePatientCommand.TaxNumber>();

            CreateMap<Contracts.CreatePatientFamilyMembership, CreatePatientCommand.FamilyMembership>();

            // Identity documents are the only update type mapped here, so update requests for
            // other parts need their own map.
            CreateMap<Contracts.UpdatePatientIdentityDocument, UpdatePatientCommand.IdentityDocument>();

            CreateMap<GetPatientQuery.Patient, Contracts.Patient>();

            CreateMap<GetPatientQuery.PatientResidence, Contracts.PatientResidence>();

            CreateMap<GetPatientQuery.PatientIdentityDocument, Contracts.PatientIdentityDocument>();

            CreateMap<GetPatientQuery.PatientContact, Contracts.PatientContact>();

            CreateMap<GetPatientQuery.PatientHealthPlan, Contracts.PatientHealthPlan>();

            CreateMap<GetPatientQuery.PatientTaxNumber, Contracts.PatientTaxNumber>();

            // The destination is Contracts.FamilyMembership, not a Patient-prefixed name like the
            // other result types.
            CreateMap<GetPatientQuery.PatientFamilyMembership, Contracts.FamilyMembership>();
            
            CreateMap<SearchPatientsQuery.SearchPatientResult, Contracts.SearchPatientResult>();
        }
    }
}
