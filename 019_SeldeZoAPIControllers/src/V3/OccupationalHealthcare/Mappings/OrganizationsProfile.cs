/*
 * Registers AutoMapper maps from occupational-healthcare domain models to their V3 contract
 * models, all in one constructor. No map has member configuration, so AutoMapper pairs properties
 * by matching names. The controllers' search actions depend on these maps when they call
 * mapper.Map on lists of domain results. Many domain and contract types share a simple name, which
 * is why most maps spell out both namespaces.
 */
using AutoMapper;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.AbsentReasons;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ConsultationLocals;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Organizations;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalCategories;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalOccupations;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalStates;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaveEmissionMotives;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaves;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.WorkLocals;
using SeldeZo.Domain.OccupationalHealthcare.Models;

namespace SeldeZo.API.Controllers.V3.OccupationalHealthcare.Mappings
{
    public class OrganizationsProfile : Profile
    {
        public OrganizationsProfile()
        {
            // Both imported namespaces define an AbsentReason, so the short name would be
            // ambiguous; the full names fix which type is the source and which is the destination.
            CreateMap<Domain.OccupationalHealthcare.Models.AbsentReason, Contracts.V3.Models.OccupationalHealthcare.AbsentReasons.AbsentReason>();
                    
            CreateMap<Domain.OccupationalHealthcare.Models.ConsultationLocal, Contracts.V3.Models.OccupationalHealthcare.ConsultationLocals.ConsultationLocal>();
        
            CreateMap<Domain.OccupationalHealthcare.Models.Organization, Contracts.V3.Models.OccupationalHealthcare.Organizations.OccupationalHealthcareOrganization>();
                    
            // The contract types carry an OccupationalHealthcare prefix that the domain types
            // lack; this does not matter, because members are matched by property name, not by
            // type name.
            CreateMap<OrganizationCostCenter, OccupationalHealthcareOrganizationCostCenter>();
            CreateMap<OrganizationEstablishment, OccupationalHealthcareOrganizationEstablishment>();

            // The short source name resolves to the domain type through the imported domain
            // namespace, while the contract Absents namespace is not imported, hence the full
            // destination name.
            CreateMap<PatientAbsent, Contracts.V3.Models.OccupationalHealthcare.Absents.PatientAbsent>();

            CreateMap<PatientEstablishmentHistory, Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory.PatientEstablishmentHistory>();
            // The domain occupation history maps to the contract professional history; only
            // properties whose names match are copied.
            CreateMap<PatientProfessionalOccupationHistory, Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory.PatientProfessionalHistory>();

            CreateMap<Domain.OccupationalHealthcare.Models.ProfessionalCategory, Contracts.V3.Models.OccupationalHealthcare.ProfessionalCategories.ProfessionalCategory>();

            CreateMap<Domain.OccupationalHealthcare.Models.ProfessionalOccupation, Contracts.V3.Models.OccupationalHealthcare.ProfessionalOccupations.ProfessionalOccupation>();

            CreateMap<Domain.OccupationalHealthcare.Models.ProfessionalState, Contracts.V3.Models.OccupationalHealthcare.ProfessionalStates.ProfessionalState>();

            // The contract type sits in a SickLeaveEmissionMotives namespace but keeps the
            // SickLeaveIssueMotive name.
            CreateMap<Domain.OccupationalHealthcare.Models.SickLeaveIssueMotive, Contracts.V3.Models.OccupationalHealthcare.SickLeaveEmissionMotives.SickLeaveIssueMotive>();
                    
            CreateMap<Domain.OccupationalHealthcare.Models.SickLeave, Contracts.V3.Models.OccupationalHealthcare.SickLeaves.SickLeave>();

            CreateMap<Domain.OccupationalHealthcare.Models.WorkLocal, Contracts.V3.Models.OccupationalHealthcare.WorkLocals.WorkLocal>();
        }
    }
}
