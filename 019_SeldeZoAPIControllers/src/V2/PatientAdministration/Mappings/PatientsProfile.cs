/*
 * Holds the AutoMapper maps for patient administration, which run in two directions. Incoming V2
 * contract parts for patient creation, plus the identity document for updates, are mapped onto the
 * application command types. The get-patient query results and search results are mapped back onto
 * contract models. Almost every map relies on matching member names, and one member is left
 * unmapped on purpose.
 */
using AutoMapper;
using CreatePatientCommand = SeldeZo.Application.Services.Patients.Command.CreatePatient;
using PatientAdministrationContracts = SeldeZo.Contracts.V2.Models.PatientAdministration;
using UpdatePatientCommand = SeldeZo.Application.Services.Patients.Command.UpdatePatient;
using GetPatientQuery = SeldeZo.Application.Services.Patients.Query.GetPatient;
using SearchPatientsQuery = SeldeZo.Application.Services.Patients.Query.SearchPatients;

namespace SeldeZo.API.Controllers.V2.PatientAdministration.Mappings
{
    public class PatientsProfile : Profile
    {
        public PatientsProfile()
        {
            CreateMap<PatientAdministrationContracts.CreatePatientResidence, CreatePatientCommand.Residence>();

            CreateMap<PatientAdministrationContracts.CreatePatientIdentityDocument, CreatePatientCommand.IdentityDocument>();

            CreateMap<PatientAdministrationContracts.CreatePatientContact, CreatePatientCommand.PatientContact>();

            // IsMainFinancialEntity is excluded, so mapping never fills it from the request's
            // health plan, even if a member with a matching name exists.
            CreateMap<PatientAdministrationContracts.CreatePatientHealthPlan, CreatePatientCommand.PatientHealthPlan>()
                .ForMember(dest => dest.IsMainFinancialEntity, opt => opt.Ignore());

            CreateMap<PatientAdministrationContracts.CreatePatientTaxNumber, CreatePatientCommand.TaxNumber>();

            CreateMap<PatientAdministrationContracts.CreatePatientFamilyMembership, CreatePatientCommand.FamilyMembership>();

            // The identity document is the only update-command part mapped here; other update
            // fields are not converted by this profile.
            CreateMap<PatientAdministrationContracts.UpdatePatientIdentityDocument, UpdatePatientCommand.IdentityDocument>();

            // Nested members of Patient, such as residences, contacts and health plans, can be
            // converted only because the element maps that follow are registered too.
            CreateMap<GetPatientQuery.Patient, PatientAdministrationContracts.Patient>();

            CreateMap<GetPatientQuery.PatientResidence, PatientAdministrationContracts.PatientResidence>();

            CreateMap<GetPatientQuery.PatientIdentityDocument, PatientAdministrationContracts.PatientIdentityDocument>();

            CreateMap<GetPatientQuery.PatientContact, PatientAdministrationContracts.PatientContact>();

            CreateMap<GetPatientQuery.PatientHealthPlan, PatientAdministrationContracts.PatientHealthPlan>();

            CreateMap<GetPatientQuery.PatientTaxNumber, PatientAdministrationContracts.PatientTaxNumber>();

            // The destination is PatientAdministrationContracts.FamilyMembership, not a Patient-prefixed name like the
            // other result types.
            CreateMap<GetPatientQuery.PatientFamilyMembership, PatientAdministrationContracts.FamilyMembership>();
            
            // Search results have their own flat result type, separate from the full Patient map.
            CreateMap<SearchPatientsQuery.SearchPatientResult, PatientAdministrationContracts.SearchPatientResult>();
        }
    }
}
