/*
 * Configures AutoMapper in two directions for the V3 patients API. Incoming create and update
 * request contracts become application command models. Application query results for a single
 * patient, a patient search and a history transfer become outgoing contract models. Each map
 * relies on AutoMapper's default by-name member matching, with no custom member rules. The alias
 * usings pin the short names Residence, PatientContact, TaxNumber and FamilyMembership to the
 * create-patient command types, so they do not clash with same-named types such as
 * GetPatient.PatientContact used below.
 */
using AutoMapper;
using SeldeZo.Application.Services.Patients.Command.CreatePatient;
using SeldeZo.Application.Services.Patients.Command.UpdatePatient;
using Residence = SeldeZo.Application.Services.Patients.Command.CreatePatient.Residence;
using PatientContact = SeldeZo.Application.Services.Patients.Command.CreatePatient.PatientContact;
using TaxNumber = SeldeZo.Application.Services.Patients.Command.CreatePatient.TaxNumber;
using FamilyMembership = SeldeZo.Application.Services.Patients.Command.CreatePatient.FamilyMembership;

namespace SeldeZo.API.Controllers.V3.Patients.Mappings
{
    public class PatientsProfile : Profile
    {
        public PatientsProfile() : base()
        {
            CreateMap<Contracts.V3.Models.Patients.CreatePatientResidence, Residence>();
            CreateMap<Contracts.V3.Models.Patients.CreatePatientIdentityDocument, SeldeZo.Application.Services.Patients.Command.CreatePatient.IdentityDocument>();
            CreateMap<Contracts.V3.Models.Patients.CreatePatientContact, PatientContact>();
            // PatientHealthPlan and PatientOccupationalHealthcare resolve without an alias, from
            // one of the two imported command namespaces.
            CreateMap<Contracts.V3.Models.Patients.CreatePatientHealthPlan, PatientHealthPlan>();
            CreateMap<Contracts.V3.Models.Patients.CreatePatientTaxNumber, TaxNumber>();
            CreateMap<Contracts.V3.Models.Patients.CreatePatientFamilyMembership, FamilyMembership>();
            CreateMap<Contracts.V3.Models.Patients.CreatePatientOccupationalHealthCare, PatientOccupationalHealthcare>();

            // Only the identity document has an update-side map here; its fully qualified target
            // keeps it apart from the create-side IdentityDocument mapped above.
            CreateMap<Contracts.V3.Models.Patients.UpdatePatientIdentityDocument, SeldeZo.Application.Services.Patients.Command.UpdatePatient.IdentityDocument >();

            // The query-side maps below convert read models into response contracts; the family
            // membership target is named FamilyMembership in the contract, not
            // PatientFamilyMembership.
            CreateMap<SeldeZo.Application.Services.Patients.Query.GetPatient.Patient, SeldeZo.Contracts.V3.Models.Patients.Patient>();
            CreateMap<SeldeZo.Application.Services.Patients.Query.GetPatient.PatientResidence, SeldeZo.Contracts.V3.Models.Patients.PatientResidence>();
            CreateMap<SeldeZo.Application.Services.Patients.Query.GetPatient.PatientIdentityDocument, SeldeZo.Contracts.V3.Models.Patients.PatientIdentityDocument>();
            CreateMap<SeldeZo.Application.Services.Patients.Query.GetPatient.PatientContact, SeldeZo.Contracts.V3.Models.Patients.PatientContact>();
            CreateMap<SeldeZo.Application.Services.Patients.Query.GetPatient.PatientHealthPlan, SeldeZo.Contracts.V3.Models.Patients.PatientHealthPlan>();
            CreateMap<SeldeZo.Application.Services.Patients.Query.GetPatient.PatientTaxNumber, SeldeZo.Contracts.V3.Models.Patients.PatientTaxNumber>();
            CreateMap<SeldeZo.Application.Services.Patients.Query.GetPatient.PatientFamilyMembership, SeldeZo.Contracts.V3.Models.Patients.FamilyMembership>();

            CreateMap<SeldeZo.Application.Services.Patients.Query.SearchPatients.SearchPatientResult, SeldeZo.Contracts.V3.Models.Patients.SearchPatientResult>();

            CreateMap<SeldeZo.Application.Services.Patients.Query.GetHistoryTransferDetails.PatientHistoryTransferDetails, SeldeZo.Contracts.V3.Models.Patients.PatientHistoryTransferDetails>();

        }
    }
}
