/*
 * Creates a person in two stages. First it validates the command against stored data and the
 * caller's permissions, collecting every problem before answering; then it builds a Person entity,
 * adds it through IPersonsRepository and commits the unit of work. Only after a commit that
 * reports changes does it run a stored procedure for the new row's Pk on a separate SqlConnection,
 * then look up and return the person's int id from that Pk. Validation failures and an empty
 * commit come back as error responses rather than exceptions.
 */
using System;
using SeldeZo.Domain.HealthProfessionals.Models;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using MediatR;
using Microsoft.Extensions.Options;
using Dapper;
using static Dapper.SqlMapper;
using System.Threading.Tasks;
using System.Threading;
using API.UnitOfWork;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using API.Services.Responses;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using System.Data;

namespace SeldeZo.Application.Services.HealthProfessional.Command.CreatePerson
{
    public class CreatePersonCommandHandler : IRequestHandler<CreatePersonCommand, ServiceResponse<int>>
    {
        private readonly ConnectionStrings connectionStrings;
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IUnitOfWork unitOfWork;
        private readonly IUserPermissionService userPermissionService;
        private readonly IIdentifiersService identifiersService;
        private readonly IPersonsRepository personsRepository;

        public CreatePersonCommandHandler(IUnitOfWork unitOfWork,
                                          IOptions<ConnectionStrings> connectionStrings,
                                          IValidationOfExistenceService validationOfExistenceService,
                                          IUserPermissionService userPermissionService,
                                          IIdentifiersService identifiersService,
                                          IPersonsRepository personsRepository)
        {
            this.unitOfWork = unitOfWork;
            // Options whose Value is null make construction fail immediately rather than at the
            // first database call.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
            this.identifiersService = identifiersService;
            this.personsRepository = personsRepository;
        }

        public async Task<ServiceResponse<int>> Handle(CreatePersonCommand request, CancellationToken cancellationToken)
        {
            // All checks run before any entity is built, so one response lists every invalid
            // field; for example, a bad organization id and a bad person type id produce two
            // details.
            List<ServiceErrorDetail> invalidRequestData = await ValidateCreateRequestDataAsync(request);
            if (invalidRequestData.Any())
            {
                // Returns before anything is persisted; the details keep the order in which the
                // checks ran.
                return ServiceResponse<int>.Error("The request has some invalid data", invalidRequestData.ToArray());
            }

            Person person = new Person(name: request.Name,
                                       shortName: request.ShortName,
                                       title: request.Title,
                                       gender: request.Gender,
                                       organizationId: request.OrganizationId,
                                       personTypeId: request.PersonTypeId,
                                       isActive: request.IsActive,
                                       organicUnitIds: request.OrganicUnitIds);
            // The Pk is read before saving and is the only key used after the commit, both for the
            // stored procedure and for the int id lookup.
            Guid pkPerson = person.Pk;
            person.SetContacts(request.TelephoneNumber, request.MobilePhoneNumber, request.TelephoneExtensionNumber, request.Address, request.Email);
            person.NationalIDCard = request.NationalIDCard;
            person.EmployeeNumber = request.EmployeeNumber;
            person.TaxPayerNationalId = request.TaxPayerNationalId;
            person.SetDateOfBirth(request.DateOfBirth);
            person.SetPhoto(request.Photo);

            // Each specialty is set only when present; the isMainSpecialty flag tells the entity
            // which slot it fills.
            if (request.MainSpecialty != null)
            {
                person.SetSpecialty(specialtyId: request.MainSpecialty.SpecialtyId,
                                    graduationYear: request.MainSpecialty.GraduationYear,
                                    learningInstitutionId: request.MainSpecialty.LearningInstitutionId,
                                    healthProfessionalNationalId: request.MainSpecialty.HealthProfessionalNationalId,
                                    professionalOrderId: request.MainSpecialty.ProfessionalOrderId,
                                    isMainSpecialty: true);
            }

            if (request.SecondarySpecialty != null)
            {
                person.SetSpecialty(specialtyId: request.SecondarySpecialty.SpecialtyId,
                                    graduationYear: request.SecondarySpecialty.GraduationYear,
                                    learningInstitutionId: request.SecondarySpecialty.LearningInstitutionId,
                                    healthProfessionalNationalId: request.SecondarySpecialty.HealthProfessionalNationalId,
                                    professionalOrderId: request.SecondarySpecialty.ProfessionalOrderId,
                                    isMainSpecialty: false);
            }

            await personsRepository.AddAsync(person, request.InsertUser);

            // A commit reporting zero changes falls through to the unknown_error response, and
            // neither the stored procedure nor the id lookup runs.
            if (await unitOfWork.CommitAsync() > 0)
            {
                // Must follow the commit: the procedure receives only the Pk, and
                // GetPersonIdByPkAsync runs after the procedure completes.
                await ExecuteTableInsertsAsync(pkPerson);

                // The int id returned to the caller comes from this lookup, not from the entity.
                int createdPersonId = await identifiersService.GetPersonIdByPkAsync(pkPerson);

                return ServiceResponse<int>.Success(createdPersonId);
            }

            return ServiceResponse<int>.Error("An unknown error occurred. Try again.",
                                              new[]
                                              {
                                                  new ServiceErrorDetail(CreatePersonCommandErrorCode.unknown_error)
                                              });

        }

        /// <summary>
        /// Collects errors instead of stopping at the first one; each detail carries an error code
        /// and, where there is one, the offending value as a string.
        /// </summary>
        private async Task<List<ServiceErrorDetail>> ValidateCreateRequestDataAsync(CreatePersonCommand request)
        {
            List<ServiceErrorDetail> invalidRequestData = new List<ServiceErrorDetail>();

            // The || short-circuits, so access is checked only for an existing organization;
            // either failure yields the same invalid_organization_id detail, added once.
            if (!await validationOfExistenceService.OrganizationExistsAsync(request.OrganizationId) ||
                !await userPermissionService.UserHasAccessToOrganizationAsync(request.InsertUser, request.OrganizationId))
            {
                invalidRequestData.Add(new ServiceErrorDetail(CreatePersonCommandErrorCode.invalid_organization_id, request.OrganizationId.ToString()));
            }

            if (!await validationOfExistenceService.PersonTypeExistsAsync(request.PersonTypeId))
            {
                invalidRequestData.Add(new ServiceErrorDetail(CreatePersonCommandErrorCode.invalid_person_type_id, request.PersonTypeId.ToString()));
            }

            // Adds one detail per bad organic unit: if ids 3 and 9 are both missing from the
            // organization, two invalid_organic_unit_id details result.
            foreach (var organicUnitId in request.OrganicUnitIds)
            {
                if (!await validationOfExistenceService.OrganicUnitInOrganizationExistsAsync(request.OrganizationId, organicUnitId))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePersonCommandErrorCode.invalid_organic_unit_id, organicUnitId.ToString()));
                }
            }

            if (request.DateOfBirth.HasValue)
            {
                // Both bounds use strict comparisons, so today and exactly 120 years before today
                // pass, while tomorrow or 120 years and one day ago fail.
                if (request.DateOfBirth.Value > DateTime.Today || request.DateOfBirth.Value < (DateTime.Today.AddYears(-120)))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePersonCommandErrorCode.invalid_date_of_birth, request.DateOfBirth.ToString()));
                }
            }

            // A shared SpecialtyId is reported here, and each specialty is still validated below,
            // so an unknown id used twice gives one specialty_duplicate plus two
            // specialty_invalid_specialty_id details.
            if (request.MainSpecialty != null && request.SecondarySpecialty != null
                && request.MainSpecialty.SpecialtyId == request.SecondarySpecialty.SpecialtyId)
            {
                invalidRequestData.Add(new ServiceErrorDetail(CreatePersonCommandErrorCode.specialty_duplicate, request.MainSpecialty.SpecialtyId.ToString()));
            }

            if (request.MainSpecialty != null)
            {
                await ValidateSpecialty(request.MainSpecialty, invalidRequestData);
            }

            if (request.SecondarySpecialty != null)
            {
                await ValidateSpecialty(request.SecondarySpecialty, invalidRequestData);
            }

            return invalidRequestData;
        }

        /// <summary>
        /// Appends to the caller's list rather than returning one; the nullable ids are looked up
        /// only when set.
        /// </summary>
        private async Task ValidateSpecialty(CreatePersonSpecialty specialty, List<ServiceErrorDetail> invalidRequestData)
        {
            if (!await validationOfExistenceService.SpecialtyExistsAsync(specialty.SpecialtyId))
            {
                invalidRequestData.Add(new ServiceErrorDetail(CreatePersonCommandErrorCode.specialty_invalid_specialty_id, specialty.SpecialtyId.ToString()));
            }

            if (specialty.LearningInstitutionId.HasValue && !await validationOfExistenceService.LearningInstitutionExistsAsync(specialty.LearningInstitutionId.Value))
            {
                invalidRequestData.Add(new ServiceErrorDetail(CreatePersonCommandErrorCode.specialty_invalid_learning_institution_id, specialty.LearningInstitutionId.Value.ToString()));
            }

            if (specialty.ProfessionalOrderId.HasValue && !await validationOfExistenceService.ProfessionalOrderExistsAsync(specialty.ProfessionalOrderId.Value))
            {
                invalidRequestData.Add(new ServiceErrorDetail(CreatePersonCommandErrorCode.specialty_invalid_professional_order_id, specialty.ProfessionalOrderId.Value.ToString()));
            }

            if (specialty.GraduationYear.HasValue)
            {
                // The allowed range runs from the current year minus 100 to the current year; with
                // current year Y, Y-100 passes, while Y-101 and Y+1 fail.
                if (specialty.GraduationYear.Value > DateTime.Today.Year || specialty.GraduationYear.Value < (DateTime.Today.Year - 100))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePersonCommandErrorCode.specialty_invalid_graduation_year, specialty.GraduationYear.Value.ToString()));
                }
            }
        }

        /// <summary>
        /// Calls dbo.SpExecutaGestorInsertTabelas with insertProcedureId 14 and the person's Pk on
        /// a new connection, which is disposed when the method returns.
        /// </summary>
        private async Task ExecuteTableInsertsAsync(Guid pkPerson)
        {
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            {
                await connection.ExecuteAsync("dbo.SpExecutaGestorInsertTabelas", new { insertProcedureId = 14, pk = pkPerson }, commandType: CommandType.StoredProcedure);
            }
        }

    }
}
