/*
 * Registers AutoMapper maps for patient endpoints in both directions. Application search and
 * health-plan results map out to V1 contract types. The contract's create-patient parts
 * (residence, identity document, contact, health plan and tax number) map in to CreatePatient
 * command types.
 */
using AutoMapper;
using SeldeZo.Application.Services.Patients.Query.GetPatientHealthPlans;
using SeldeZo.Application.Services.Patients.Query.SearchPatients;
using V1Models = SeldeZo.Contracts.DS.V1.Models;

namespace SeldeZo.API.Controllers.DS.V1.Patients.Mappings
{
    public class PatientsProfile : Profile
    {
        public PatientsProfile()
        {
            CreateMap<SeldeZo.Application.Services.Patients.Query.SearchPatients.SearchPatientResult, V1Models.Patients.SearchPatientResult>();
            // These five maps run from contract types to application command types, the reverse of
            // the search map above.
            CreateMap<V1Models.Patients.CreatePatientResidence, SeldeZo.Application.Services.Patients.Command.CreatePatient.Residence>();
            CreateMap<V1Models.Patients.CreatePatientIdentityDocument, SeldeZo.Application.Services.Patients.Command.CreatePatient.IdentityDocument>();
            CreateMap<V1Models.Patients.CreatePatientContact, SeldeZo.Application.Services.Patients.Command.CreatePatient.PatientContact>();
            CreateMap<V1Models.Patients.CreatePatientHealthPlan, SeldeZo.Application.Services.Patients.Command.CreatePatient.PatientHealthPlan>();
            CreateMap<V1Models.Patients.CreatePatientTaxNumber, SeldeZo.Application.Services.Patients.Command.CreatePatient.TaxNumber>();

            CreateMap<SeldeZo.Application.Services.Patients.Query.GetPatientHealthPlans.PatientHealthPlan, V1Models.Patients.ListPatientHealthPlans>();
        }
    }
}
