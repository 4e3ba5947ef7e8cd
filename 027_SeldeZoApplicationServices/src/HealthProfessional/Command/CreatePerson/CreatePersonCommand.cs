/*
 * Holds the input for creating a person, which CreatePersonCommandHandler validates against stored
 * data and then maps onto a Person entity; both specialties are optional and share the
 * CreatePersonSpecialty shape.
 */
using API.Services.Responses;
using MediatR;
using System;
using System.Collections.Generic;
using SeldeZo.Domain.Shared.Models.Enums;

namespace SeldeZo.Application.Services.HealthProfessional.Command.CreatePerson
{
    public class CreatePersonCommand : IRequest<ServiceResponse<int>>
    {
        public string Name { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// Optional; when set, it must lie between 120 years before today and today, inclusive.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public Gender Gender { get; set; }
        public int OrganizationId { get; set; }
        public Guid PersonTypeId { get; set; }
        /// <summary>
        /// Each id must be an organic unit of OrganizationId; the handler enumerates the list
        /// directly, so it must be non-null, while an empty list passes.
        /// </summary>
        public List<int> OrganicUnitIds { get; set; }
        public string Title { get; set; }
        public string Photo { get; set; }
        public string Email { get; set; }
        public string TaxPayerNationalId { get; set; }
        /// <summary>
        /// MainSpecialty and SecondarySpecialty may each be null; when both are set, their
        /// SpecialtyId values must differ.
        /// </summary>
        public CreatePersonSpecialty MainSpecialty { get; set; }
        public CreatePersonSpecialty SecondarySpecialty { get; set; }
        public bool IsActive { get; set; }
        public string Address { get; set; }
        public string TelephoneNumber { get; set; }
        public string TelephoneExtensionNumber { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string NationalIDCard { get; set; }
        public string EmployeeNumber { get; set; }
        /// <summary>
        /// Id of the acting user, which is checked for access to OrganizationId and passed to the
        /// repository when the person is added.
        /// </summary>
        public long InsertUser { get; set; }

        /// <summary>
        /// Several parameters map to differently named properties: taxPayerId to
        /// TaxPayerNationalId, telephone, telephoneExtension and mobilePhone to the *Number
        /// properties, and nationalIdCard to NationalIDCard.
        /// </summary>
        public CreatePersonCommand(string name,
                                   string shortName,
                                   DateTime? dateOfBirth,
                                   Gender gender,
                                   int organizationId,
                                   Guid personTypeId,
                                   List<int> organicUnitIds,
                                   string title,
                                   string photo,
                                   string email,
                                   string taxPayerId,
                                   CreatePersonSpecialty mainSpecialty,
                                   CreatePersonSpecialty secondarySpecialty,
                                   bool isActive,
                                   string address,
                                   string telephone,
                                   string telephoneExtension,
                                   string mobilePhone,
                                   string nationalIdCard,
                                   string employeeNumber,
                                   long insertUser)
        {
            Name = name;
            ShortName = shortName;
            DateOfBirth = dateOfBirth;
            Gender = gender;
            OrganizationId = organizationId;
            PersonTypeId = personTypeId;
            OrganicUnitIds = organicUnitIds;
            Title = title;
            Photo = photo;
            Email = email;
            TaxPayerNationalId = taxPayerId;
            MainSpecialty = mainSpecialty;
            SecondarySpecialty = secondarySpecialty;
            IsActive = isActive;
            Address = address;
            TelephoneNumber = telephone;
            TelephoneExtensionNumber = telephoneExtension;
            MobilePhoneNumber = mobilePhone;
            NationalIDCard = nationalIdCard;
            EmployeeNumber = employeeNumber;
            InsertUser = insertUser;
        }
    }

    /// <summary>
    /// Specialty details; SpecialtyId is always checked, while LearningInstitutionId,
    /// ProfessionalOrderId and GraduationYear are validated only when they have a value.
    /// </summary>
    public class CreatePersonSpecialty
    {
        public int SpecialtyId { get; set; }
        /// <summary>
        /// When set, it must be between the current year minus 100 and the current year, inclusive.
        /// </summary>
        public int? GraduationYear { get; set; }
        public Guid? LearningInstitutionId { get; set; }
        public string HealthProfessionalNationalId { get; set; }
        public Guid? ProfessionalOrderId { get; set; }
    }
}
