/*
 * Applies a partial update to a person. Handle first calls ValidateUpdateRequestDataAsync. That
 * method looks up the person's organization with a direct SQL query, checks that the caller may
 * access it, then checks each sent field and collects errors, and any error stops the update.
 * Handle then loads the person, rejects a main and a secondary specialty that would end up equal,
 * and copies each sent field onto the person before saving through the repository and committing
 * the unit of work. A field left null in the request keeps the stored value. For most sent fields,
 * the wrapper's ModifiedValue is applied as it is.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.HealthProfessionals.Models;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.HealthProfessional.Command.UpdatePerson
{
    public class UpdatePersonCommandHandler : IRequestHandler<UpdatePersonCommand, ServiceResponse>
    {
        /// <summary>
        /// Read once from the options in the constructor; its GarvaTecConnectionString is used for
        /// the lookup query during validation.
        /// </summary>
        private readonly ConnectionStrings connectionStrings;
        /// <summary>
        /// Used only by the validation methods to check that referenced ids exist.
        /// </summary>
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IUnitOfWork unitOfWork;
        private readonly IUserPermissionService userPermissionService;
        private readonly IPersonsRepository personsRepository;

        public UpdatePersonCommandHandler(IUnitOfWork unitOfWork,
            IOptions<ConnectionStrings> connectionStrings,
            IValidationOfExistenceService validationOfExistenceService,
            IUserPermissionService userPermissionService,
            IPersonsRepository personsRepository)
        {
            this.unitOfWork = unitOfWork;
            // A missing options value fails when the handler is built, not later when the query
            // runs.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException($"{nameof(connectionStrings)} cannot be null");
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
            this.personsRepository = personsRepository;
        }

        public async Task<ServiceResponse> Handle(UpdatePersonCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before the person is loaded, so an unknown person or an inaccessible
            // organization returns errors without going to the repository.
            var invalidRequestData = await ValidateUpdateRequestDataAsync(request);
            if (invalidRequestData.Any())
            {
                // Every collected detail is returned together under one message.
                return ServiceResponse<int>.Error("The request has some invalid data", invalidRequestData.ToArray());
            }

            var person = await personsRepository.GetByIdAsync(request.Id);

            // The duplicate check runs only when both slots would end up holding a specialty. For
            // each slot, the requested id is used if one is sent, otherwise the stored one unless the
            // request removes that slot. For
            // example, a request setting main to 7 while the stored secondary is 7 is rejected.
            if (((request.MainSpecialty != null && request.MainSpecialty.ModifiedValue.SpecialtyId != null) || (request.MainSpecialty == null && person.MainSpecialty != null))
                 && ((request.SecondarySpecialty != null && request.SecondarySpecialty.ModifiedValue.SpecialtyId != null) || (request.SecondarySpecialty == null && person.SecondarySpecialty != null)))
            {
                // Takes the requested main id when one is sent, otherwise the stored one; the
                // enclosing condition guarantees one of them exists, so the stored specialty is
                // present whenever it is read here.
                int mainSpecialtyId = (request.MainSpecialty != null && request.MainSpecialty.ModifiedValue != null && request.MainSpecialty.ModifiedValue.SpecialtyId != null)? request.MainSpecialty.ModifiedValue.SpecialtyId.ModifiedValue : person.MainSpecialty.SpecialtyId;
                int secondarySpecialtyId = (request.SecondarySpecialty != null && request.SecondarySpecialty.ModifiedValue != null && request.SecondarySpecialty.ModifiedValue.SpecialtyId != null)? request.SecondarySpecialty.ModifiedValue.SpecialtyId.ModifiedValue : person.SecondarySpecialty.SpecialtyId;
                if (mainSpecialtyId == secondarySpecialtyId)
                {
                    // The error carries the duplicated id and returns at once, so no field of the
                    // person has been changed yet.
                    invalidRequestData.Add(new ServiceErrorDetail(UpdatePersonCommandErrorCode.specialty_duplicate, 
                        mainSpecialtyId.ToString()));
                    return ServiceResponse<int>.Error("The request has some invalid data", invalidRequestData.ToArray());
                }
            }

            // Name is only overwritten with a non-empty string; a sent null or empty name keeps
            // the stored one.
            if (request.Name?.ModifiedValue != null && !string.IsNullOrEmpty(request.Name.ModifiedValue))
            {
                person.Name = request.Name.ModifiedValue;
            }

            // Same rule as Name, so an empty short name is ignored.
            if (request.ShortName?.ModifiedValue != null && !string.IsNullOrEmpty(request.ShortName.ModifiedValue))
            {
                person.ShortName = request.ShortName.ModifiedValue;
            }

            // From here on, a sent wrapper's value replaces the stored one without an emptiness
            // check.
            if (request.Title != null)
            {
                person.Title = request.Title.ModifiedValue;
            }

            if (request.Photo != null)
            {
                // Photo and date of birth go through setter methods rather than direct assignment.
                person.SetPhoto(request.Photo.ModifiedValue);
            }

            if (request.PersonTypeId != null)
            {
                person.PersonTypeId = request.PersonTypeId.ModifiedValue;
            }

            if (request.OrganicUnitIds != null)
            {
                // These ids were each checked against the person's organization during validation.
                person.OrganicUnitIds = request.OrganicUnitIds.ModifiedValue;
            }

            if (request.DateOfBirth != null)
            {
                person.SetDateOfBirth(request.DateOfBirth.ModifiedValue);
            }

            // SetContacts always runs and takes all five contact values at once, so each unsent
            // value is filled from the person's current one. Email is passed as the stored
            // address, or as null when the person has no email.
            person.SetContacts(request.TelephoneNumber != null ? request.TelephoneNumber.ModifiedValue : person.TelephoneNumber,
                request.MobilePhoneNumber != null ? request.MobilePhoneNumber.ModifiedValue : person.MobilePhoneNumber,
                request.TelephoneExtensionNumber != null ? request.TelephoneExtensionNumber.ModifiedValue : person.TelephoneExtensionNumber,
                request.Address != null ? request.Address.ModifiedValue : person.Address,
                request.Email != null ? request.Email.ModifiedValue : person.Email?.Address);

            if (request.NationalIDCard != null)
            {
                person.NationalIDCard = request.NationalIDCard.ModifiedValue;
            }

            if (request.TaxPayerNationalId != null)
            {
                person.TaxPayerNationalId = request.TaxPayerNationalId.ModifiedValue;
            }

            if (request.EmployeeNumber != null)
            {
                person.EmployeeNumber = request.EmployeeNumber.ModifiedValue;
            }

            if (request.Gender != null)
            {
                person.Gender = request.Gender.ModifiedValue;
            }

            if (request.IsActive != null)
            {
                person.IsActive = request.IsActive.ModifiedValue;
            }

            // A sent main specialty with no SpecialtyId removes the main slot. The boolean given
            // to RemoveSpecialty and SetSpecialty is true for the main slot and false for the
            // secondary one.
            if (request.MainSpecialty != null)
            {
                if (request.MainSpecialty.ModifiedValue.SpecialtyId == null)
                {
                    person.RemoveSpecialty(true);
                }
                else
                {
                    // With no stored main specialty there is nothing to fall back on, so each
                    // unsent detail becomes null.
                    if (person.MainSpecialty == null)
                    {
                        person.SetSpecialty(request.MainSpecialty.ModifiedValue.SpecialtyId.ModifiedValue,
                            request.MainSpecialty.ModifiedValue.GraduationYear != null ? request.MainSpecialty.ModifiedValue.GraduationYear.ModifiedValue : null,
                            request.MainSpecialty.ModifiedValue.LearningInstitutionId != null ? request.MainSpecialty.ModifiedValue.LearningInstitutionId.ModifiedValue : null,
                            request.MainSpecialty.ModifiedValue.HealthProfessionalNationalId != null ? request.MainSpecialty.ModifiedValue.HealthProfessionalNationalId.ModifiedValue : null,
                            request.MainSpecialty.ModifiedValue.ProfessionalOrderId != null ? request.MainSpecialty.ModifiedValue.ProfessionalOrderId.ModifiedValue : null,
                            true);
                    }
                    else
                    {
                        // An existing main specialty keeps each detail the request leaves out;
                        // e.g. sending only GraduationYear keeps the stored institution, national
                        // id and order.
                        person.SetSpecialty(request.MainSpecialty.ModifiedValue.SpecialtyId != null ? request.MainSpecialty.ModifiedValue.SpecialtyId.ModifiedValue : person.MainSpecialty.SpecialtyId,
                            request.MainSpecialty.ModifiedValue.GraduationYear != null ? request.MainSpecialty.ModifiedValue.GraduationYear.ModifiedValue : person.MainSpecialty.GraduationYear,
                            request.MainSpecialty.ModifiedValue.LearningInstitutionId != null ? request.MainSpecialty.ModifiedValue.LearningInstitutionId.ModifiedValue : person.MainSpecialty.LearningInstitutionId,
                            request.MainSpecialty.ModifiedValue.HealthProfessionalNationalId != null ? request.MainSpecialty.ModifiedValue.HealthProfessionalNationalId.ModifiedValue : person.MainSpecialty.HealthProfessionalNationalId,
                            request.MainSpecialty.ModifiedValue.ProfessionalOrderId != null ? request.MainSpecialty.ModifiedValue.ProfessionalOrderId.ModifiedValue : person.MainSpecialty.ProfessionalOrderId,
                            true);
                    }
                }
            }

            // Same steps as for the main slot, applied to the secondary slot.
            if (request.SecondarySpecialty != null)
            {
                if (request.SecondarySpecialty.ModifiedValue.SpecialtyId == null)
                {
                    person.RemoveSpecialty(false);
                }
                else
                {
                    if (person.SecondarySpecialty == null)
                    {
                        person.SetSpecialty(request.SecondarySpecialty.ModifiedValue.SpecialtyId.ModifiedValue,
                            request.SecondarySpecialty.ModifiedValue.GraduationYear != null ? request.SecondarySpecialty.ModifiedValue.GraduationYear.ModifiedValue : null,
                            request.SecondarySpecialty.ModifiedValue.LearningInstitutionId != null ? request.SecondarySpecialty.ModifiedValue.LearningInstitutionId.ModifiedValue : null,
                            request.SecondarySpecialty.ModifiedValue.HealthProfessionalNationalId != null ? request.SecondarySpecialty.ModifiedValue.HealthProfessionalNationalId.ModifiedValue : null,
                            request.SecondarySpecialty.ModifiedValue.ProfessionalOrderId != null ? request.SecondarySpecialty.ModifiedValue.ProfessionalOrderId.ModifiedValue : null,
                            false);
                    }
                    else
                    {
                        person.SetSpecialty(request.SecondarySpecialty.ModifiedValue.SpecialtyId != null ? request.SecondarySpecialty.ModifiedValue.SpecialtyId.ModifiedValue : person.SecondarySpecialty.SpecialtyId,
                            request.SecondarySpecialty.ModifiedValue.GraduationYear != null ? request.SecondarySpecialty.ModifiedValue.GraduationYear.ModifiedValue : person.SecondarySpecialty.GraduationYear,
                            request.SecondarySpecialty.ModifiedValue.LearningInstitutionId != null ? request.SecondarySpecialty.ModifiedValue.LearningInstitutionId.ModifiedValue : person.SecondarySpecialty.LearningInstitutionId,
                            request.SecondarySpecialty.ModifiedValue.HealthProfessionalNationalId != null ? request.SecondarySpecialty.ModifiedValue.HealthProfessionalNationalId.ModifiedValue : person.SecondarySpecialty.HealthProfessionalNationalId,
                            request.SecondarySpecialty.ModifiedValue.ProfessionalOrderId != null ? request.SecondarySpecialty.ModifiedValue.ProfessionalOrderId.ModifiedValue : person.SecondarySpecialty.ProfessionalOrderId,
                            false);
                    }
                }
            }

            // Saved with InsertUserId as the acting user; the commit then completes the unit of
            // work.
            await personsRepository.UpdateAsync(person, request.InsertUserId);
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }

        /// <summary>
        /// The person-existence and organization-access checks each return straight away on
        /// failure. The later field checks all run, adding every problem they find to the same
        /// list.
        /// </summary>
        private async Task<List<ServiceErrorDetail>> ValidateUpdateRequestDataAsync(UpdatePersonCommand request)
        {
            var invalidRequestData = new List<ServiceErrorDetail>();
            // The connection is opened for this call only and is disposed asynchronously when the
            // method ends.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // Fetches the organization key and the person key for the given id. When no row
            // matches, QueryFirstOrDefaultAsync returns the default tuple, whose two nullable
            // items are both null.
            var auxQuery = await connection.QueryFirstOrDefaultAsync<(int?, int?)>(
                "SELECT oo.M1SysClKey,pes.M1SysClKey from dbo.ViewORG_PESSOAS pes inner join dbo.ViewORG_ORGANIZACOES oo on oo.Pk = pes.Pk_organizacao left join dbo.ViewORG_UTILIZADORES ou on ou.Pk_pessoa = pes.Pk where pes.M1SysClKey = @Id ",
                new { Id = request.Id });

            // No person key means no row matched, so the id is reported as invalid and the
            // remaining checks are skipped.
            if (!auxQuery.Item2.HasValue)
            {
                invalidRequestData.Add(new ServiceErrorDetail(UpdatePersonCommandErrorCode.invalid_person_id,
                    request.Id.ToString()));
                return invalidRequestData;
            }

            // The organization key from the query decides access, and is reused below to check
            // organic units.
            var hasAccess =
                await userPermissionService.UserHasAccessToOrganizationAsync(request.InsertUserId, auxQuery.Item1.Value);

            if (!hasAccess)
            {
                invalidRequestData.Add(new ServiceErrorDetail(UpdatePersonCommandErrorCode.inaccessible_organization,
                    ""));
                return invalidRequestData;
            }

            // Both bounds are inclusive: today and the day 120 years back pass, while tomorrow or
            // 121 years back is rejected.
            if (request.DateOfBirth != null && (request.DateOfBirth.ModifiedValue > DateTime.Today || request.DateOfBirth.ModifiedValue < DateTime.Today.AddYears(-120)))
            {
                invalidRequestData.Add(new ServiceErrorDetail(UpdatePersonCommandErrorCode.invalid_date_of_birth, request.DateOfBirth.ToString()));
            }

            if (request.PersonTypeId != null)
            {
                if (!await validationOfExistenceService.PersonTypeExistsAsync(request.PersonTypeId.ModifiedValue))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(UpdatePersonCommandErrorCode.invalid_person_type_id, request.PersonTypeId.ToString()));
                }
            }

            if (request.OrganicUnitIds != null)
            {
                // Each organic unit id must exist within the person's organization, and every one
                // that does not is reported.
                foreach (var organicUnitId in request.OrganicUnitIds.ModifiedValue)
                {
                    if (!await validationOfExistenceService.OrganicUnitInOrganizationExistsAsync(auxQuery.Item1.Value, organicUnitId))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(UpdatePersonCommandErrorCode.invalid_organic_unit_id, organicUnitId.ToString()));
                    }
                }
            }

            // Both slots are checked with the same rules, and their errors go into the same list.
            if (request.MainSpecialty != null)
            {
                await ValidateSpecialty(request.MainSpecialty.ModifiedValue, invalidRequestData);
            }

            if (request.SecondarySpecialty != null)
            {
                await ValidateSpecialty(request.SecondarySpecialty.ModifiedValue, invalidRequestData);
            }

            return invalidRequestData;
        }

        /// <summary>
        /// Adds an error for each sent specialty detail that fails. Details that are left out, or
        /// sent holding null, are not looked up.
        /// </summary>
        private async Task ValidateSpecialty(UpdatePersonSpecialty specialty, List<ServiceErrorDetail> invalidRequestData)
        {
            if (specialty.SpecialtyId != null) 
            {
                if (!await validationOfExistenceService.SpecialtyExistsAsync(specialty.SpecialtyId.ModifiedValue))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(UpdatePersonCommandErrorCode.specialty_invalid_specialty_id,
                        specialty.SpecialtyId.ModifiedValue.ToString()));
                }
            }

            // A wrapper holding null passes, since only a present institution id is looked up.
            if (specialty.LearningInstitutionId != null)
            {
                if (specialty.LearningInstitutionId.ModifiedValue != null)
                {
                    if (!await validationOfExistenceService.LearningInstitutionExistsAsync(specialty.LearningInstitutionId.ModifiedValue.Value))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(UpdatePersonCommandErrorCode.specialty_invalid_learning_institution_id,
                            specialty.LearningInstitutionId.ModifiedValue.ToString()));
                    }
                }
            }
            
            // Same rule as the institution: a sent null is allowed, and only a present id is
            // looked up.
            if (specialty.ProfessionalOrderId != null)
            {
                if (specialty.ProfessionalOrderId.ModifiedValue != null)
                {
                    if (!await validationOfExistenceService.ProfessionalOrderExistsAsync(specialty.ProfessionalOrderId.ModifiedValue.Value))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(UpdatePersonCommandErrorCode.specialty_invalid_professional_order_id,
                            specialty.ProfessionalOrderId.ModifiedValue.ToString()));
                    }
                }
            }

            // Years from 100 before the current year up to the current year pass. With current
            // year Y, Y+1 or Y-101 is rejected, and a sent null passes.
            if (specialty.GraduationYear != null)
            {
                if (specialty.GraduationYear.ModifiedValue != null && 
                    (specialty.GraduationYear.ModifiedValue > DateTime.Today.Year || 
                     specialty.GraduationYear.ModifiedValue < DateTime.Today.Year - 100))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(UpdatePersonCommandErrorCode.specialty_invalid_graduation_year,
                        specialty.GraduationYear.ModifiedValue.ToString()));
                }
            }
        }
    }
}
