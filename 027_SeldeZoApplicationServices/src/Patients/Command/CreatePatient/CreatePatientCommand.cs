/*
 * Carries the data for creating a patient as a MediatR request whose handler replies with a
 * ServiceResponse<int>. The command only holds values and does no validation or work itself. A
 * sender fills it through the constructor and passes it to MediatR, which routes it to the handler
 * registered for this request type.
 */
using SeldeZo.Domain.Shared.Models.Enums;
using System;
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Patients.Command.CreatePatient
{
    /// <summary>
    /// The type argument of IRequest fixes what MediatR's Send returns for this command, so it must
    /// match the response type declared by its handler.
    /// </summary>
    public class CreatePatientCommand : IRequest<ServiceResponse<int>>
    {
        /// <summary>
        /// Each property is set from the argument of the same name. The birth place codes come last
        /// here but sit beside CountryOfBirthCode among the properties, so callers passing
        /// arguments by position must follow this parameter order.
        /// </summary>
        public CreatePatientCommand(long? processNumber, string name, DateTime dateOfBirth, Gender gender, 
            int? maritalStatusId, Guid? educationLevelId, int organizationId, 
            string nationalityCode, string countryOfBirthCode, Residence residence, 
            PatientContact contacts, TaxNumber taxNumber, List<PatientHealthPlan> healthPlans, 
            IdentityDocument identityDocument, long? nationalHealthServiceNumber, 
            long insertUser, long? registrationTypeId, 
            DateTime? registrationDate, string employeeNumber, 
            FamilyMembership familyMembership, PatientOccupationalHealthcare patientOccupationalHealthcare,
            string parishOfBirthCode, string countyOfBirthCode, string districtOfBirthCode)
        {
            ProcessNumber = processNumber;
            Name = name;
            DateOfBirth = dateOfBirth;
            Gender = gender;
            MaritalStatusId = maritalStatusId;
            EducationLevelId = educationLevelId;
            OrganizationId = organizationId;
            NationalityCode = nationalityCode;
            CountryOfBirthCode = countryOfBirthCode;
            Residence = residence;
            Contacts = contacts;
            TaxNumber = taxNumber;
            // The list reference is stored as given, not copied, so later changes the caller makes
            // to that list show up in the command.
            HealthPlans = healthPlans;
            IdentityDocument = identityDocument;
            NationalHealthServiceNumber = nationalHealthServiceNumber;
            InsertUser = insertUser;
            RegistrationTypeId = registrationTypeId;
            RegistrationDate = registrationDate;
            EmployeeNumber = employeeNumber;
            FamilyMembership = familyMembership;
            PatientOccupationalHealthcare = patientOccupationalHealthcare;
            ParishOfBirthCode = parishOfBirthCode;
            CountyOfBirthCode = countyOfBirthCode;
            DistrictOfBirthCode = districtOfBirthCode;
        }

        /// <summary>
        /// Nullable properties can be passed as null, while the value-typed ones such as
        /// DateOfBirth and OrganizationId always carry some value.
        /// </summary>
        public long? ProcessNumber { get; set; }
        public string Name { get; set; }
        public DateTime DateOfBirth { get; set; }
        public Gender Gender { get; set; }
        public int? MaritalStatusId { get; set; }
        public Guid? EducationLevelId { get; set; }
        public int OrganizationId { get; set; }
        public string NationalityCode { get; set; }
        public string CountryOfBirthCode { get; set; }
        public string ParishOfBirthCode { get; set; }
        public string CountyOfBirthCode { get; set; }
        public string DistrictOfBirthCode { get; set; }
        public Residence Residence { get; set; }
        public PatientContact Contacts { get; set; }
        public TaxNumber TaxNumber { get; set; }
        public List<PatientHealthPlan> HealthPlans { get; set; }
        public IdentityDocument IdentityDocument { get; set; }
        public long? NationalHealthServiceNumber { get; set; }
        public long InsertUser { get; set; }
        public long? RegistrationTypeId { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public string EmployeeNumber { get; set; }
        public FamilyMembership FamilyMembership { get; set; }

        /// <summary>
        /// Unlike the other properties this one has no setter, so only the constructor can assign
        /// it and it stays fixed afterwards.
        /// </summary>
        public PatientOccupationalHealthcare PatientOccupationalHealthcare { get; }
    }
}
