/*
 * Carries a request to change one person record as a MediatR request answered with a
 * ServiceResponse. Every field except Id and InsertUserId is wrapped in DomainPartialUpdate, a
 * reference type, so each can be given or left null on its own. The constructor copies its
 * arguments one to one into settable properties. Specialty details nest in UpdatePersonSpecialty,
 * whose fields are wrappers again, so partial updates reach two levels.
 */
using MediatR;
using SeldeZo.Domain.Shared.Common;
using System;
using System.Collections.Generic;
using SeldeZo.Domain.Shared.Models.Enums;
using API.Services.Responses;

namespace SeldeZo.Application.Services.HealthProfessional.Command.UpdatePerson
{
    public class UpdatePersonCommand : IRequest<ServiceResponse>
    {
        /// <summary>
        /// No argument is checked here; each wrapper object is stored by reference, so changes the
        /// caller later makes to it show through this command.
        /// </summary>
        public UpdatePersonCommand(int id, DomainPartialUpdate<string> name, DomainPartialUpdate<string> shortName, DomainPartialUpdate<DateTime?> dateOfBirth, DomainPartialUpdate<Gender> gender, DomainPartialUpdate<Guid> personTypeId, DomainPartialUpdate<List<int>> organicUnitIds, DomainPartialUpdate<string> title, DomainPartialUpdate<string> photo, DomainPartialUpdate<string> email, DomainPartialUpdate<string> taxPayerNationalId, DomainPartialUpdate<UpdatePersonSpecialty> mainSpecialty, DomainPartialUpdate<UpdatePersonSpecialty> secondarySpecialty, DomainPartialUpdate<bool> isActive, DomainPartialUpdate<string> address, DomainPartialUpdate<string> telephoneNumber, DomainPartialUpdate<string> telephoneExtensionNumber, DomainPartialUpdate<string> mobilePhoneNumber, DomainPartialUpdate<string> nationalIDCard, DomainPartialUpdate<string> employeeNumber, long insertUserId)
        {
            Id = id;
            Name = name;
            ShortName = shortName;
            DateOfBirth = dateOfBirth;
            Gender = gender;
            PersonTypeId = personTypeId;
            OrganicUnitIds = organicUnitIds;
            Title = title;
            Photo = photo;
            Email = email;
            TaxPayerNationalId = taxPayerNationalId;
            MainSpecialty = mainSpecialty;
            SecondarySpecialty = secondarySpecialty;
            IsActive = isActive;
            Address = address;
            TelephoneNumber = telephoneNumber;
            TelephoneExtensionNumber = telephoneExtensionNumber;
            MobilePhoneNumber = mobilePhoneNumber;
            NationalIDCard = nationalIDCard;
            EmployeeNumber = employeeNumber;
            InsertUserId = insertUserId;
        }

        /// <summary>
        /// A plain int, not a wrapper, so it always holds a value and cannot be left out; the same
        /// holds for InsertUserId.
        /// </summary>
        public int Id { get; set; }

        public DomainPartialUpdate<string> Name { get; set; }

        public DomainPartialUpdate<string> ShortName { get; set; }

        /// <summary>
        /// The wrapped type is itself nullable, so a supplied wrapper can still carry a null date,
        /// which differs from the wrapper itself being null.
        /// </summary>
        public DomainPartialUpdate<DateTime?> DateOfBirth { get; set; }

        public DomainPartialUpdate<Gender> Gender { get; set; }

        public DomainPartialUpdate<Guid> PersonTypeId { get; set; }

        public DomainPartialUpdate<List<int>> OrganicUnitIds { get; set; }

        public DomainPartialUpdate<string> Title { get; set; }

        public DomainPartialUpdate<string> Photo { get; set; }

        public DomainPartialUpdate<string> Email { get; set; }

        public DomainPartialUpdate<string> TaxPayerNationalId { get; set; }

        public DomainPartialUpdate<UpdatePersonSpecialty> MainSpecialty { get; set; }

        public DomainPartialUpdate<UpdatePersonSpecialty> SecondarySpecialty { get; set; }

        /// <summary>
        /// Wraps a bool, so a supplied value is either true or false, and a null wrapper is the
        /// only way to leave it unset.
        /// </summary>
        public DomainPartialUpdate<bool> IsActive { get; set; }

        public DomainPartialUpdate<string> Address { get; set; }

        public DomainPartialUpdate<string> TelephoneNumber { get; set; }

        public DomainPartialUpdate<string> TelephoneExtensionNumber { get; set; }

        public DomainPartialUpdate<string> MobilePhoneNumber { get; set; }

        public DomainPartialUpdate<string> NationalIDCard { get; set; }

        public DomainPartialUpdate<string> EmployeeNumber { get; set; }

        public long InsertUserId { get; set; }
    }

    /// <summary>
    /// Serves both MainSpecialty and SecondarySpecialty, so one shape describes changes to either.
    /// </summary>
    public class UpdatePersonSpecialty
    {
        /// <summary>
        /// Wraps a non-nullable int, so a supplied value always holds a number, while
        /// GraduationYear, LearningInstitutionId and ProfessionalOrderId may carry null.
        /// </summary>
        public DomainPartialUpdate<int> SpecialtyId { get; set; }

        public DomainPartialUpdate<int?> GraduationYear { get; set; }

        public DomainPartialUpdate<Guid?> LearningInstitutionId { get; set; }

        public DomainPartialUpdate<string> HealthProfessionalNationalId { get; set; }

        public DomainPartialUpdate<Guid?> ProfessionalOrderId { get; set; }
    }
}
