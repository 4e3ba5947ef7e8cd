/*
 * AutoMapper profile that declares which type pairs the patients API can convert.
 * Application-layer search results and health plans go into public contract models, and pieces of
 * a public create-patient request go into the CreatePatient command's types. AutoMapper copies
 * members with matching names. A list or paged result of these types is converted item by item
 * through the element maps declared here.
 */
using AutoMapper;
using SeldeZo.Application.Services.Patients.Command.CreatePatient;
using SeldeZo.Application.Services.Patients.Query.GetPatientHealthPlans;
using SeldeZo.Application.Services.Patients.Query.SearchPatients;
using SeldeZo.Contracts.Public.V1.Models.Patients;

namespace SeldeZo.API.Controllers.Public.V1.Patients.Mappings
{
    public class PatientsProfile : Profile
    {
        public PatientsProfile()
        {
            // Both namespaces are imported and each declares a SearchPatientResult, so full names
            // are needed. Search uses this map for each item when it maps into PagedModel.
            CreateMap<SeldeZo.Application.Services.Patients.Query.SearchPatients.SearchPatientResult, SeldeZo.Contracts.Public.V1.Models.Patients.SearchPatientResult>();
            // Each of these maps turns one sub-object of a create-patient request into the
            // matching type in the CreatePatient command namespace.
            CreateMap<SeldeZo.Contracts.Public.V1.Models.Patients.CreatePatientResidence, Residence>();
            CreateMap<SeldeZo.Contracts.Public.V1.Models.Patients.CreatePatientIdentityDocument, IdentityDocument>();
            CreateMap<SeldeZo.Contracts.Public.V1.Models.Patients.CreatePatientContact, PatientContact>();
            // PatientHealthPlan exists in both the CreatePatient and GetPatientHealthPlans
            // namespaces, hence the full name.
            CreateMap<SeldeZo.Contracts.Public.V1.Models.Patients.CreatePatientHealthPlan, SeldeZo.Application.Services.Patients.Command.CreatePatient.PatientHealthPlan>();
            CreateMap<SeldeZo.Contracts.Public.V1.Models.Patients.CreatePatientTaxNumber, TaxNumber>();
            CreateMap<SeldeZo.Contracts.Public.V1.Models.Patients.CreatePatientFamilyMembership, FamilyMembership>();
            CreateMap<SeldeZo.Contracts.Public.V1.Models.Patients.CreatePatientOccupationalHealthCare,
                PatientOccupationalHealthcare>();
            // listHealthPlans maps each plan in the query result through this map.
            CreateMap<SeldeZo.Application.Services.Patients.Query.GetPatientHealthPlans.PatientHealthPlan, ListPatientHealthPlans>();
        }
    }
}
