/*
 * Response shapes for the health professionals list. HealthProfessional pairs a Person with a
 * User. Each nested type is a flat copy of a domain model and is marked with IMapFrom for that
 * model, so AutoMapper can copy members by matching names. Person is the only type here that
 * declares its own Mapping method.
 */
using System;
using System.Collections.Generic;
using AutoMapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.HealthProfessionals.Models;
using SeldeZo.Domain.Shared.Models.Enums;

namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListHealthProfessionals
{
    /// <summary>
    /// Built by the list handler, one per person, holding that person and the user found for them.
    /// </summary>
    public class HealthProfessional
    {
        public Person Person { get; set; }
        public User User { get; set; }
    }

    public class Person : IMapFrom<Domain.HealthProfessionals.Models.Person>
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string ShortName { get; set; }
        public int OrganizationId { get; set; }
        public byte[] Photo { get; set; }
        public int InstallationId { get; set; }
        public Guid PersonTypeId { get; set; }
        public List<int> OrganicUnitIds { get; set; }
        public Gender Gender { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string Email { get; set; }
        public string TaxPayerNationalId { get; set; }
        /// <summary>
        /// The main and secondary specialties map into the PersonSpecialty type declared below.
        /// </summary>
        public PersonSpecialty MainSpecialty { get; set; }
        public PersonSpecialty SecondarySpecialty { get; set; }
        public string Address { get; set; }
        public string TelephoneNumber { get; set; }
        public string TelephoneExtensionNumber { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string NationalIDCard { get; set; }
        public string EmployeeNumber { get; set; }
        public bool IsActive { get; set; }
        
        public void Mapping(Profile profile)
        {
            // Registers a convention map from the domain Person. Members with equal names are
            // copied, so renaming a property here without a matching domain change leaves it
            // unset.
            profile.CreateMap<Domain.HealthProfessionals.Models.Person, Person>();
        }
    }

    public class User : IMapFrom<Domain.HealthProfessionals.Models.User>
    {
        public int PersonId { get; set; }
        public int OrganizationId { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// Id is long while PersonId and OrganizationId are int, matching the long UserId that the
        /// list queries carry.
        /// </summary>
        public long Id { get; set; }
        public UserAccountRelation UserAccountRelation { get; set; }
        public List<int> UserProfileIds { get; set; }
        public List<UserActiveDirectoryConfiguration> UserActiveDirectoryConfiguration { get; set; }
    }

    public class UserAccountRelation : IMapFrom<Domain.HealthProfessionals.Models.UserAccountRelation>
    {
        public bool IsMainAccount { get; set; }
        /// <summary>
        /// Nullable, so the relation can hold no main account id.
        /// </summary>
        public long? MainAccountId { get; set; }
        public List<long> SecondaryAccountsIds { get; set; }
    }
    
    public class UserActiveDirectoryConfiguration : IMapFrom<Domain.HealthProfessionals.Models.UserActiveDirectoryConfiguration>
    {
        public int Id { get; set; }
        public string SID { get; set; }
        public string LDAP { get; set; }
        public string Username { get; set; }
        public int ActiveDirectoryId { get; set; }
    }

    public class PersonSpecialty : IMapFrom<Domain.HealthProfessionals.Models.PersonSpecialty>
    {
        public int SpecialtyId { get; set; }
        public int? GraduationYear { get; set; }
        public Guid? LearningInstitutionId { get; set; }
        public string HealthProfessionalNationalId { get; set; }
        public Guid? ProfessionalOrderId { get; set; }
    }
}
