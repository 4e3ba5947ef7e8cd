/*
 * Creates a patient from a request. It validates the request's reference codes and permissions,
 * then builds a Patient aggregate with its optional parts. It then validates that aggregate and
 * settles its process number, and saves it through the repository and unit of work. Only when that
 * commit reports changed rows does it run direct SQL steps on short-lived connections: these write
 * family links, run a stored procedure, update the tax country and set an occupational start date.
 * Both validation stages collect every problem into ServiceErrorDetail lists rather than stopping
 * at the first. Any entry returns an error response before anything is saved.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using SeldeZo.Application.Services.Patients.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Models.Enums;
using SeldeZo.Domain.Patients.Repositories;
using IOrganizationsRepository = SeldeZo.Domain.Patients.Repositories.IOrganizationsRepository;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Models.Enums;
using MediatR;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Patients.Command.CreatePatient
{
    /// <summary>
    /// MediatR dispatches CreatePatientCommand to Handle through this IRequestHandler registration.
    /// The int in a successful response is the saved patient's Id, not its Guid Pk.
    /// </summary>
    public class CreatePatientCommandHandler :
        IRequestHandler<CreatePatientCommand, ServiceResponse<int>>
    {
        /// <summary>
        /// Holds the connection settings. Each helper that runs raw SQL builds its own
        /// SqlConnection from them and disposes it when the helper returns.
        /// </summary>
        private readonly ConnectionStrings connectionStrings;
        /// <summary>
        /// The installations repository supplies the installation's PatientVisibilityLevel. That
        /// level decides whether process-number uniqueness is checked per organization or across
        /// all patients.
        /// </summary>
        private readonly IInstallationsRepository installationsRepository;
        /// <summary>
        /// The organizations repository gives the organization's Pk, its InstallationId and the
        /// IsPatientProcessNumberCalculated flag used by CalculateProcessNumberAsync.
        /// </summary>
        private readonly IOrganizationsRepository organizationsRepository;
        /// <summary>
        /// Used only to turn a ProfessionalStatePk from the request into the state's Code, which is
        /// what the patient stores.
        /// </summary>
        private readonly IProfessionalStatesRepository professionalStatesRepository;
        /// <summary>
        /// Checks that the inserting user may use the target organization and each relative patient
        /// referenced by id.
        /// </summary>
        private readonly IUserPermissionService userPermissionService;
        /// <summary>
        /// Resolves a relative's int patient id to the Guid Pk that the raw family-link updates
        /// write into cli_utentes.
        /// </summary>
        private readonly IIdentifiersService identifiersService;
        /// <summary>
        /// Supplies the stored name of a relative referenced by patient id, so the domain relative
        /// carries both id and name.
        /// </summary>
        private readonly IPatientInfoService patientInfoService;
        /// <summary>
        /// Builds each PatientHealthPlan and reports per-plan errors with codes that
        /// ValidateRequestDataAsync sorts into grouped error details.
        /// </summary>
        private readonly IPatientHealthPlanFactory patientHealthPlanFactory;
        private readonly IPatientsRepository patientsRepository;
        /// <summary>
        /// Returns InvalidPatientData flags for a fully built Patient. ValidatePatientDataAsync
        /// maps each flag to a response error code.
        /// </summary>
        private readonly IPatientValidatorService patientValidatorService;
        private readonly IUnitOfWork unitOfWork;
        /// <summary>
        /// Answers existence lookups for codes and keys in the request, such as countries,
        /// counties, document types and occupational references.
        /// </summary>
        private readonly IValidationOfExistenceService validationOfExistenceService;

        /// <summary>
        /// Only the connection settings are checked here. If IOptions.Value is null, construction
        /// throws NullReferenceException, so a missing configuration section fails when the handler
        /// is resolved rather than at the first SQL call.
        /// </summary>
        public CreatePatientCommandHandler(
            IUnitOfWork unitOfWork,
            IPatientsRepository patientsRepository,
            IOptions<ConnectionStrings> connectionStrings,
            IValidationOfExistenceService validationOfExistenceService,
            IPatientValidatorService patientValidatorService,
            IInstallationsRepository installationsRepository,
            IOrganizationsRepository organizationsRepository,
            IProfessionalStatesRepository professionalStatesRepository,
            IUserPermissionService userPermissionService,
            IIdentifiersService identifiersService,
            IPatientInfoService patientInfoService,
            IPatientHealthPlanFactory patientHealthPlanFactory)
        {
            this.unitOfWork = unitOfWork;
            this.patientsRepository = patientsRepository;
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
            this.validationOfExistenceService = validationOfExistenceService;
            this.patientValidatorService = patientValidatorService;
            this.installationsRepository = installationsRepository;
            this.organizationsRepository = organizationsRepository;
            this.professionalStatesRepository = professionalStatesRepository;
            this.userPermissionService = userPermissionService;
            this.identifiersService = identifiersService;
            this.patientInfoService = patientInfoService;
            this.patientHealthPlanFactory = patientHealthPlanFactory;
        }

        /// <summary>
        /// The steps run in a fixed order. Request validation comes first, so the aggregate is
        /// never built from unknown codes. Aggregate validation needs the built patient and sets
        /// its process number. Saving comes last, and the SQL follow-ups run only after a commit
        /// that changed rows.
        /// </summary>
        public async Task<ServiceResponse<int>> Handle(CreatePatientCommand request, CancellationToken cancellationToken)
        {
            // Validation also returns the health-plan models the factory built, so the loop below
            // attaches them without calling the factory again. Only plans the factory accepted are
            // in that list.
            var (invalidRequestData, patientHealthPlans) = await ValidateRequestDataAsync(request);

            // Any request-level error ends the call here, before a Patient exists. The response
            // carries every collected detail at once.
            if (invalidRequestData.Any())
            {
                return ServiceResponse<int>.Error("The request has some invalid data", invalidRequestData.ToArray());
            }

            // Name, date of birth, gender and organization are the constructor's arguments. Every
            // other part is set afterwards as a property or value object.
            Patient patient = new Patient(request.Name, request.DateOfBirth, request.Gender, request.OrganizationId);

            foreach (var model in patientHealthPlans)
            {
                patient.AddHealthPlan(model);
            }

            // The identity document is attached whenever its block is present. Contacts and
            // residence are different: they also require HasFilledData, so an empty block there
            // leaves the property unset.
            if (request.IdentityDocument != null)
            {
                patient.IdentityDocument = new Domain.Patients.Models.IdentityDocument(request.IdentityDocument.DocumentTypeId, request.IdentityDocument.Number, request.IdentityDocument.ExpiryDate);
            }
            if (request.Contacts != null && request.Contacts.HasFilledData())
            {
                patient.Contacts = new Domain.Patients.Models.PatientContact(request.Contacts.Phone, request.Contacts.MobilePhone, request.Contacts.EmailAddress);
            }

            // These optional scalars are copied as given, nulls included. Marital status,
            // education level, nationality and registration type were checked for existence during
            // request validation when supplied.
            patient.MaritalStatusId = request.MaritalStatusId;
            patient.EducationLevelId = request.EducationLevelId;
            patient.NationalityCode = request.NationalityCode;
            patient.NationalHealthServiceNumber = request.NationalHealthServiceNumber;
            patient.RegistrationTypeId = request.RegistrationTypeId;
            patient.RegistrationDate = request.RegistrationDate;
            patient.EmployeeNumber = request.EmployeeNumber;

            // A PlaceOfBirth is created when at least one of the four birth codes is non-empty.
            // The others are passed unchanged, so a country code alone yields a place of birth
            // with null parish, county and district.
            if (IsPlaceOfBirthDataFilled(request))
            {
                patient.PlaceOfBirth = new PlaceOfBirth(request.CountryOfBirthCode, request.ParishOfBirthCode, request.CountyOfBirthCode, request.DistrictOfBirthCode);
            }

            if (request.Residence != null && request.Residence.HasFilledData())
            {
                patient.Residence = new Domain.Patients.Models.Residence(request.Residence.Address, request.Residence.Locality, request.Residence.PostalCode, request.Residence.ParishCode, request.Residence.CountyCode, request.Residence.DistrictCode);
            }

            // The tax number is created whenever its block is present, even with a null country
            // code. Validity and duplicate checks come from the patient validator later.
            if (request.TaxNumber != null)
            {
                patient.TaxNumber = new Domain.Patients.Models.TaxNumber(request.TaxNumber.Number, request.TaxNumber.CountryCode);
            }

            // The family membership is built only when the block has filled data. Relatives given
            // by patient id get their stored names looked up inside CreateFamilyMembership.
            if (request.FamilyMembership != null && request.FamilyMembership.HasFilledData())
            {
                patient.FamilyMembership = await CreateFamilyMembership(request);
            }

            // When a ProfessionalStatePk is given, the state is loaded so its Code reaches the
            // patient. Without a Pk, null is passed as the code. The Pk's existence was already
            // checked during request validation.
            if (request.PatientOccupationalHealthcare != null && request.PatientOccupationalHealthcare.HasFilledData())
            {
                ProfessionalState professionalState = null;
                if (request.PatientOccupationalHealthcare.ProfessionalStatePk != null)
                    professionalState = await professionalStatesRepository.GetByPkAsync((Guid)request.PatientOccupationalHealthcare.ProfessionalStatePk);

                patient.UpdateOccupationHealthCare(
                    await CreateOccupationalHealthCare(request),
                    professionalState?.Code
                );
            }

            // The aggregate is validated and the process number settled. The requested number is
            // passed separately because the patient receives ProcessNumber only inside this call,
            // and only when a usable number results.
            var invalidPatientData = await ValidatePatientDataAsync(patient, request.ProcessNumber, request.InsertUser);

            if (invalidPatientData.Any())
            {
                return ServiceResponse<int>.Error("Patient validation failed", invalidPatientData.ToArray());
            }

            // AddAsync stages the patient. Nothing reaches the database until CommitAsync below.
            await patientsRepository.AddAsync(patient, request.InsertUser);

            // The follow-up steps address the new row by patient.Pk, so they run only after this
            // commit reports more than zero affected entries. A result of zero skips them all and
            // falls through to the unknown_error response.
            if (await unitOfWork.CommitAsync() > 0)
            {
                // Family links go in first, then the table-insert procedure, then the optional
                // tax-country update and the occupational start date. Each of these opens its own
                // connection or uses the unit of work separately.
                await InsertFamilyMembershipLegacy(patient);
                await ExecuteTableInsertsAsync(patient.Pk);

                // The tax country is written through a separate repository call and a second
                // commit, and only when the request gave a country code. A tax number without a
                // country skips both.
                if (request.TaxNumber?.CountryCode != null)
                {
                    await patientsRepository.UpdateTaxNumberCountryAsync(patient);
                    await unitOfWork.CommitAsync();
                }

                // This runs after ExecuteTableInsertsAsync. It updates existing occupational
                // history rows for the patient and inserts none itself.
                await UppdateOccupationalHealth(patient);

                // The patient is re-read by Pk so the returned Id is taken from the stored row,
                // not from the in-memory object that was saved.
                patient = await patientsRepository.GetByPkAsync(patient.Pk);

                return ServiceResponse<int>.Success(patient.Id);
            }

            // Reached only when the first commit returned zero or less. No follow-up step has run
            // in that case.
            return ServiceResponse<int>.Error("An unknown error occurred. Try again.", new ServiceErrorDetail(CreatePatientCommandErrorCode.unknown_error));
        }
        /// <summary>
        /// True as soon as any one birth code is non-empty. For example, only CountyOfBirthCode set
        /// gives true, even though request validation would already have flagged it as needing a
        /// district.
        /// </summary>
        private static bool IsPlaceOfBirthDataFilled(CreatePatientCommand request)
            => !string.IsNullOrEmpty(request.CountryOfBirthCode) || !string.IsNullOrEmpty(request.ParishOfBirthCode) || !string.IsNullOrEmpty(request.CountyOfBirthCode) || !string.IsNullOrEmpty(request.DistrictOfBirthCode);

        /// <summary>
        /// Does nothing when the patient has no occupational data. Otherwise it sets Data_inicio on
        /// every row in the history table whose Pk_utente is the patient's Pk, using
        /// ProfessionalOccupationAdmissionDate. A null date writes null, and with no matching rows
        /// the statement changes nothing and raises no error.
        /// </summary>
        private async Task UppdateOccupationalHealth(Patient patient)
        {
            if (patient.OccupationalHealthCare == null)
                return;

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            const string sql = @"UPDATE MT_HISTORICO_ESTABELECIMENTOS_UTENTES set Data_inicio = @startDate WHERE Pk_utente = @patientPk";
            await connection.ExecuteAsync(sql,
                new
                {
                    startDate = patient.OccupationalHealthCare.ProfessionalOccupationAdmissionDate,
                    patientPk = patient.Pk
                }
            );
        }

        /// <summary>
        /// Maps the request's occupational block field by field into the domain object, with no
        /// lookups. The caller has already ensured the block is non-null and has filled data.
        /// </summary>
        private async Task<PatientOccupationalHealthCare> CreateOccupationalHealthCare(CreatePatientCommand request)
        {
            return new PatientOccupationalHealthCare(
                request.PatientOccupationalHealthcare.CompanyId,
                request.PatientOccupationalHealthcare.CostCenterPk,
                request.PatientOccupationalHealthcare.CompanyAdmissionDate,
                request.PatientOccupationalHealthcare.EstablishmentPk,
                request.PatientOccupationalHealthcare.ProfessionalOccupationAdmissionDate,
                request.PatientOccupationalHealthcare.ProfessionalOccupationPk,
                request.PatientOccupationalHealthcare.ProfessionalCategoryPk,
                request.PatientOccupationalHealthcare.WorkLocalPk,
                request.PatientOccupationalHealthcare.ConsultationLocalId,
                request.PatientOccupationalHealthcare.ExamLocalId
            );
        }

        /// <summary>
        /// Writes spouse, father and mother links straight into cli_utentes by patient Pk. Returns
        /// early when there is no family membership.
        /// </summary>
        private async Task InsertFamilyMembershipLegacy(Patient patient)
        {
            if (patient.FamilyMembership == null)
                return;

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // The count from sys.columns converts to bool, so 1 means the pk_conjuge column exists
            // and 0 means it does not. The father and mother updates sit inside this same branch,
            // so a missing pk_conjuge column skips all three links.
            if (await connection.ExecuteScalarAsync<bool>("SELECT count(1) FROM sys.columns WHERE object_id = OBJECT_ID(N'cli_utentes') AND name = N'pk_conjuge'") == true)
            {
                // The spouse is written only when referenced by patient id. A spouse given just by
                // name produces no update here.
                if (patient.FamilyMembership.Spouse?.PatientId != null)
                {
                    // The relative's int id is resolved to its Guid Pk because the cli_utentes
                    // columns hold Pks.
                    var spousePk = await identifiersService.GetPatientPkByIdAsync((int)patient.FamilyMembership.Spouse.PatientId);

                    // Two updates make the link symmetric: the new patient points to the spouse,
                    // and the spouse row is pointed back at the new patient. The validator's
                    // SpouseAssociatedToAnotherPatient check runs before the save.
                    await connection.ExecuteAsync(
                        @"update cli_utentes set pk_conjuge = @pkSpouse where pk = @patientPk ",
                        new
                        {
                            pkSpouse = spousePk,
                            patientPk = patient.Pk
                        }
                    );

                    await connection.ExecuteAsync(
                        @"update cli_utentes set pk_conjuge = @patientPk where pk = @pkSpouse ",
                        new
                        {
                            pkSpouse = spousePk,
                            patientPk = patient.Pk
                        }
                    );
                }

                // The father is written whenever present. A name-only father yields Pk_pai null
                // plus the name, while a linked father yields his Pk and the name looked up in
                // CreateFamilyMembership.
                if (patient.FamilyMembership.Father != null)
                {
                    Guid? fatherPk = null;

                    if (patient.FamilyMembership.Father.PatientId != null)
                        fatherPk = await identifiersService.GetPatientPkByIdAsync((int)patient.FamilyMembership.Father.PatientId);

                    await connection.ExecuteAsync(
                        @"update cli_utentes set Pk_pai = @pkFather, Nome_pai = @fatherName where pk = @patientPk ",
                        new
                        {
                            pkFather = fatherPk,
                            fatherName = patient.FamilyMembership.Father.Name,
                            patientPk = patient.Pk
                        }
                    );
                }

                // Same rule as the father: Pk_mae is the resolved Pk or null, and Nome_mae is
                // always written from the domain mother.
                if (patient.FamilyMembership.Mother != null)
                {
                    Guid? motherPk = null;

                    if (patient.FamilyMembership.Mother.PatientId != null)
                        motherPk = await identifiersService.GetPatientPkByIdAsync((int)patient.FamilyMembership.Mother.PatientId);

                    await connection.ExecuteAsync(
                        @"update cli_utentes set Pk_mae = @pkMother, Nome_mae = @motherName where pk = @patientPk ",
                        new
                        {
                            pkMother = motherPk,
                            motherName = patient.FamilyMembership.Mother.Name,
                            patientPk = patient.Pk
                        }
                    );
                }
            }
        }

        /// <summary>
        /// Returns the process number to use, or null. If the organization calculates numbers: a
        /// null input stays null, a free number is kept, and a taken number is replaced by a
        /// database function's result. If it does not calculate: a taken number gives null and any
        /// other input is returned unchanged. ValidatePatientDataAsync turns the null cases into
        /// errors.
        /// </summary>
        private async Task<long?> CalculateProcessNumberAsync(int organizationId, long? processNumber)
        {
            // The organization supplies the calculation flag and its Pk. Its installation supplies
            // the visibility level that both the existence check and the replacement function
            // depend on.
            var organization = await organizationsRepository.GetByIdAsync(organizationId);
            var installation = await installationsRepository.GetByIdAsync(organization.InstallationId);

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Only a number that is already taken triggers a replacement. A free requested number
            // passes through unchanged.
            if (organization.IsPatientProcessNumberCalculated)
            {
                if (processNumber != null &&
                    await ProcessNumberAlreadyExistsAsync((long)processNumber, organization.Pk, installation.PatientVisibilityLevel, connection))
                {
                    // With FilteredByOrganization visibility, uniqueness and the replacement number
                    // are scoped to the organization. Otherwise they apply across all of
                    // cli_utentes.
                    if (installation.PatientVisibilityLevel == PatientVisibilityLevel.FilteredByOrganization)
                    {
                        // The taken number and the organization Pk go to the database function,
                        // and its scalar becomes the new number. For example, a request for 1500
                        // when 1500 exists in this organization returns whatever that function
                        // yields.
                        processNumber = await connection.QueryFirstOrDefaultAsync<long>("SELECT dbo.GetNewNpByOrganizacao (@previousProcessNumber, @pkOrganization)",
                            new
                            {
                                previousProcessNumber = processNumber,
                                pkOrganization = organization.Pk
                            }
                        );
                    }
                    else
                    {
                        processNumber = await connection.QueryFirstOrDefaultAsync<long>("SELECT dbo.GetNewNp (@previousProcessNumber)",
                            new
                            {
                                previousProcessNumber = processNumber
                            }
                        );
                    }
                }

                return processNumber;
            }
            else
            {
                // Without calculation nothing is substituted. A taken number comes back as null,
                // which the caller reports as duplicated_process_number carrying the requested
                // value.
                if (processNumber != null &&
                    await ProcessNumberAlreadyExistsAsync((long)processNumber, organization.Pk, installation.PatientVisibilityLevel, connection))
                {
                    return null;
                }

                return processNumber;
            }
        }

        /// <summary>
        /// For each relative, a patient id takes precedence over a free-text name. An id fetches
        /// the stored name and keeps both, a name alone keeps only the name, and neither leaves
        /// that relative null. Request validation rejects id plus name together, so at most one
        /// branch applies per relative once validation has passed.
        /// </summary>
        private async Task<Domain.Patients.Models.FamilyMembership> CreateFamilyMembership(CreatePatientCommand request)
        {
            PatientSpouse spouse = null;
            PatientFather father = null;
            PatientMother mother = null;

            if (request.FamilyMembership.SpousePatientId != null)
            {
                var patientName = await patientInfoService.GetPatientNameAsync((int)request.FamilyMembership.SpousePatientId);
                spouse = new PatientSpouse((int)request.FamilyMembership.SpousePatientId, patientName, request.InsertUser);
            }
            else if (!string.IsNullOrEmpty(request.FamilyMembership.SpouseName))
            {
                spouse = new PatientSpouse(request.FamilyMembership.SpouseName, request.InsertUser);
            }

            if (request.FamilyMembership.FatherPatientId != null)
            {
                var patientName = await patientInfoService.GetPatientNameAsync((int)request.FamilyMembership.FatherPatientId);
                father = new PatientFather((int)request.FamilyMembership.FatherPatientId, patientName, request.InsertUser);
            }
            else if (!string.IsNullOrEmpty(request.FamilyMembership.FatherName))
            {
                father = new PatientFather(request.FamilyMembership.FatherName, request.InsertUser);
            }

            if (request.FamilyMembership.MotherPatientId != null)
            {
                var patientName = await patientInfoService.GetPatientNameAsync((int)request.FamilyMembership.MotherPatientId);
                mother = new PatientMother((int)request.FamilyMembership.MotherPatientId, patientName, request.InsertUser);
            }
            else if (!string.IsNullOrEmpty(request.FamilyMembership.MotherName))
            {
                mother = new PatientMother(request.FamilyMembership.MotherName, request.InsertUser);
            }

            // The membership is created even if all three relatives are null. The HasFilledData
            // check in Handle is what decides whether this method runs at all.
            return new Domain.Patients.Models.FamilyMembership(spouse, father, mother);
        }

        /// <summary>
        /// Runs the stored procedure with the fixed table code shown and the new patient's Pk. The
        /// anonymous object's property names become the procedure's parameter names, so they must
        /// match its declared parameters.
        /// </summary>
        private async Task ExecuteTableInsertsAsync(Guid pkPatient)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            await connection.ExecuteAsync("dbo.SpExecutaGestorInsertTabelas",
                new
                {
                    codigoTabela = 163,
                    pk = pkPatient
                },
                commandType: CommandType.StoredProcedure);
        }

        /// <summary>
        /// Scope follows the visibility level. With FilteredByOrganization, only rows in the same
        /// organization count; otherwise any row does. For example, np 1500 existing only in
        /// another organization gives false in the first case and true in the second. The count
        /// converts to bool as non-zero meaning true.
        /// </summary>
        private Task<bool> ProcessNumberAlreadyExistsAsync(long processNumber, Guid pkOrganization, PatientVisibilityLevel patientVisibilityLevel, SqlConnection connection)
            => patientVisibilityLevel == PatientVisibilityLevel.FilteredByOrganization
                    ? connection.ExecuteScalarAsync<bool>("select count(1) from cli_utentes where np = @processNumber and pk_organizacao = @pkOrganization",
                        new
                        {
                            processNumber,
                            pkOrganization
                        }
                    )
                    : connection.ExecuteScalarAsync<bool>("select count(1) from cli_utentes where np = @processNumber",
                        new
                        {
                            processNumber
                        }
                    );

        /// <summary>
        /// Settles the process number, then collects the validator's flags. Errors from both parts
        /// are gathered into one list, and neither part stops the other. The only side effect is
        /// assigning patient.ProcessNumber when a usable number results.
        /// </summary>
        private async Task<List<ServiceErrorDetail>> ValidatePatientDataAsync(Patient patient, long? processNumber, long userId)
        {
            var invalidData = new List<ServiceErrorDetail>();

            var calculatedProcessNumber = await CalculateProcessNumberAsync(patient.OrganizationId, processNumber);
            // A requested number that comes back null means it was taken in a non-calculating
            // organization. No requested number always comes back null, in both branches of
            // CalculateProcessNumberAsync, so it is reported as required. Anything else is
            // assigned to the patient.
            if (processNumber != null && calculatedProcessNumber == null)
            {
                invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.duplicated_process_number, processNumber.ToString()));
            }
            else if (processNumber == null && calculatedProcessNumber == null)
            {
                invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.required_process_number));
            }
            else
            {
                patient.ProcessNumber = (long)calculatedProcessNumber;
            }

            // PatientDataToValidate.All asks for every check. Each returned flag becomes one error
            // detail, and many of them carry the offending value read back from the patient.
            var invalidFields = await patientValidatorService.GetPatientInvalidDataAsync(patient, PatientDataToValidate.All, userId);

            foreach (var invalidField in invalidFields)
            {
                // Flags without a case here add nothing. The cases that read TaxNumber,
                // IdentityDocument, Residence or Contacts dereference those parts, which the
                // handler set only when the request supplied them.
                switch (invalidField)
                {
                    case InvalidPatientData.TaxNumberIsDuplicated:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.duplicated_tax_number, patient.TaxNumber.Number.ToString()));
                        break;
                    case InvalidPatientData.TaxNumberIsInvalid:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_tax_number, patient.TaxNumber.Number.ToString()));
                        break;
                    case InvalidPatientData.TaxNumberRequiresCountry:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.required_tax_number_country));
                        break;
                    case InvalidPatientData.DateOfBirthIsInvalid:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_date_of_birth, patient.DateOfBirth.ToString()));
                        break;
                    case InvalidPatientData.NationalHealthServiceNumberIsDuplicated:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.duplicated_national_health_service_number, patient.NationalHealthServiceNumber.ToString()));
                        break;
                    case InvalidPatientData.IdentityDocumentIsDuplicated:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.duplicated_identity_document, patient.IdentityDocument.Number.ToString()));
                        break;
                    case InvalidPatientData.PostalCodeInvalid:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_postal_code, patient.Residence.PostalCode));
                        break;
                    case InvalidPatientData.MobilePhoneIsInvalid:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_mobile_phone, patient.Contacts.MobilePhone));
                        break;
                    case InvalidPatientData.PhoneIsInvalid:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_phone, patient.Contacts.Phone));
                        break;
                    case InvalidPatientData.CountyDoesNotBelongToDistrict:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.county_does_not_belong_to_district));
                        break;
                    case InvalidPatientData.ParishDoesNotBelongToCounty:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.parish_does_not_belong_to_county));
                        break;
                    case InvalidPatientData.CountyRequiresDistrict:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.county_requires_district));
                        break;
                    case InvalidPatientData.ParishRequiresCounty:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.parish_requires_county));
                        break;
                    case InvalidPatientData.SpouseAssociatedToAnotherPatient:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.spouse_associated_to_another_patient));
                        break;
                    case InvalidPatientData.FatherIsNotMale:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.father_not_male));
                        break;
                    case InvalidPatientData.FatherIsBornAfterPatient:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.father_born_after_patient));
                        break;
                    case InvalidPatientData.MotherIsNotFemale:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.mother_not_female));
                        break;
                    case InvalidPatientData.MotherIsBornAfterPatient:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.mother_born_after_patient));
                        break;
                    case InvalidPatientData.BirthCountyRequiresBirthDistrict:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.birth_county_requires_birth_district));
                        break;
                    case InvalidPatientData.BirthCountyDoesNotBelongToBirthDistrict:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.birth_county_does_not_belong_to_birth_district));
                        break;
                    case InvalidPatientData.BirthParishRequiresBirthCounty:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.birth_parish_requires_birth_county));
                        break;
                    case InvalidPatientData.BirthParishDoesNotBelongBirthToCounty:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.birth_parish_does_not_belong_to_birth_county));
                        break;
                    case InvalidPatientData.BirthDistrictRequiresBirthCountry:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.birth_district_requires_birth_country));
                        break;
                    case InvalidPatientData.BirthDistrictDoesNotBelongToBirthCountry:
                        invalidData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.birth_district_does_not_belong_to_birth_country));
                        break;
                }
            }
            return invalidData;
        }

        /// <summary>
        /// Returns all request-level errors plus the health plans the factory accepted. It performs
        /// no writes: each check is a lookup, a permission query, a factory call or an email format
        /// test, and each failure appends a detail instead of returning early.
        /// </summary>
        private async Task<(List<ServiceErrorDetail>, List<SeldeZo.Domain.Patients.Models.PatientHealthPlan>)> ValidateRequestDataAsync(CreatePatientCommand request)
        {
            var invalidRequestData = new List<ServiceErrorDetail>();

            // Organization access is checked for the inserting user first. A failure adds
            // invalid_organization with the id but does not skip the later checks.
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.InsertUser, request.OrganizationId))
            {
                invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_organization, request.OrganizationId.ToString()));
            }

            if (!string.IsNullOrEmpty(request.NationalityCode))
            {
                if (!await validationOfExistenceService.CountryExistsAsync(request.NationalityCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_nationality, request.NationalityCode));
                }
            }

            if (request.MaritalStatusId != null)
            {
                if (!await validationOfExistenceService.MaritalStatusExistsAsync((int)request.MaritalStatusId))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_marital_status, request.MaritalStatusId.ToString()));
                }
            }

            if (request.EducationLevelId != null)
            {
                if (!await validationOfExistenceService.EducationLevelExistsAsync((Guid)request.EducationLevelId))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_education_level, request.EducationLevelId.ToString()));
                }
            }

            // The county must exist before the missing-district rule is checked. An unknown county
            // reports only invalid_county, while a known county with an empty district reports
            // county_requires_district.
            if (!string.IsNullOrEmpty(request.Residence?.CountyCode))
            {
                if (!await validationOfExistenceService.CountyExistsAsync(request.Residence.CountyCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_county, request.Residence.CountyCode));
                }
                else if (string.IsNullOrEmpty(request.Residence.DistrictCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.county_requires_district));
                }
            }

            // Same pattern one level down: an unknown parish reports invalid_parish, and a known
            // parish without a county code reports parish_requires_county.
            if (!string.IsNullOrEmpty(request.Residence?.ParishCode))
            {
                if (!await validationOfExistenceService.ParishExistsAsync(request.Residence.ParishCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_parish, request.Residence.ParishCode));
                }
                else if (string.IsNullOrEmpty(request.Residence.CountyCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.parish_requires_county));
                }
            }

            // The district is checked for existence on its own. No rule here requires a country
            // for a residence district.
            if (!string.IsNullOrEmpty(request.Residence?.DistrictCode))
            {
                if (!await validationOfExistenceService.DistrictExistsAsync(request.Residence.DistrictCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_district, request.Residence.DistrictCode));
                }
            }

            // The birth codes follow a chain in which county needs district, parish needs county
            // and district needs country. Each "requires" error is raised only after the lower
            // code is found to exist.
            if (!string.IsNullOrEmpty(request.CountyOfBirthCode))
            {
                if (!await validationOfExistenceService.CountyExistsAsync(request.CountyOfBirthCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_birth_county, request.CountyOfBirthCode));
                }
                else if (string.IsNullOrEmpty(request.DistrictOfBirthCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.birth_county_requires_birth_district));
                }
            }

            if (!string.IsNullOrEmpty(request.ParishOfBirthCode))
            {
                if (!await validationOfExistenceService.ParishExistsAsync(request.ParishOfBirthCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_birth_parish, request.ParishOfBirthCode));
                }
                else if (string.IsNullOrEmpty(request.CountyOfBirthCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.birth_parish_requires_birth_county));
                }
            }

            if (!string.IsNullOrEmpty(request.DistrictOfBirthCode))
            {
                if (!await validationOfExistenceService.DistrictExistsAsync(request.DistrictOfBirthCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_birth_district, request.DistrictOfBirthCode));
                }
                else if (string.IsNullOrEmpty(request.CountryOfBirthCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.birth_district_requires_birth_country));
                }
            }

            // The birth country is checked only for existence, since it is the top of the chain.
            if (!string.IsNullOrEmpty(request.CountryOfBirthCode))
            {
                if (!await validationOfExistenceService.CountryExistsAsync(request.CountryOfBirthCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_country_of_birth, request.CountryOfBirthCode));
                }
            }

            // The tax country is validated only when non-empty. A tax number with no country
            // passes here and is left to the patient validator's TaxNumberRequiresCountry flag.
            if (!string.IsNullOrEmpty(request.TaxNumber?.CountryCode))
            {
                if (!await validationOfExistenceService.CountryExistsAsync(request.TaxNumber.CountryCode))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_tax_number_country, request.TaxNumber.CountryCode));
                }
            }

            // The document type is checked whenever the identity document block is present,
            // whatever its other fields hold.
            if (request.IdentityDocument != null)
            {
                if (!await validationOfExistenceService.DocumentTypeExistsAsync(request.IdentityDocument.DocumentTypeId))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_identity_document_type, request.IdentityDocument.DocumentTypeId.ToString()));
                }
            }

            // These lists gather invalid values across all plans, so each error code appears at
            // most once in the response, carrying every offending value.
            var invalidHealthPlans = new List<string>();
            var invalidFinancialEntities = new List<string>();
            var invalidFinancialEntityConfiguration = new List<string>();
            var invalidHealthPlanDate = new List<string>();
            var patientHealthPlans = new List<SeldeZo.Domain.Patients.Models.PatientHealthPlan>();

            // A null IsMainFinancialEntity is passed to the factory as true. For example, two
            // plans with entities 3 and 5 and no flag are both built as main plans.
            foreach (var healthPlan in request.HealthPlans)
            {
                var healthPlanResult = await patientHealthPlanFactory.CreateAsync(
                                            healthPlan.FinancialEntityId,
                                            healthPlan.HealthPlanId,
                                            healthPlan.StartDate,
                                            healthPlan.EndDate,
                                            healthPlan.BeneficiaryNumber,
                                            healthPlan.IsMainFinancialEntity ?? true);

                if (healthPlanResult.HasError)
                {
                    // Values from errors with the same code are merged across plans. Combination
                    // errors are different: they are copied as whole details, one per failing
                    // plan.
                    invalidHealthPlans.AddRange(healthPlanResult.Errors.Where(x => x.Code == PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan.ToString())
                                                                       .SelectMany(x => x.InvalidValues));

                    invalidFinancialEntities.AddRange(healthPlanResult.Errors.Where(x => x.Code == PatientHealthPlanFactoryCreateErrorCode.invalid_financial_entity.ToString())
                                                                       .SelectMany(x => x.InvalidValues));

                    invalidHealthPlanDate.AddRange(healthPlanResult.Errors.Where(x => x.Code == PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan_date.ToString())
                                                                       .SelectMany(x => x.InvalidValues));

                    invalidRequestData.AddRange(healthPlanResult.Errors.Where(x => x.Code == PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan_financial_entity_combination.ToString()));
                }
                else
                {
                    patientHealthPlans.Add(healthPlanResult.Model);
                }
            }

            // Unlike the factory call, only an explicit true counts here. For example, plans
            // {entity 3 main, entity 3 main, entity 5 main} give distinct entities {3, 5}. That
            // count of 2 exceeds 1, so the error lists "FinancialEntityId =3 ,
            // IsMainFinancialEntity =True" and the entity 5 string. Two main plans on one entity
            // count once.
            if (request.HealthPlans.Where(x => x.IsMainFinancialEntity == true).Select(x => x.FinancialEntityId).Distinct().ToList().Count > 1)
            {
                invalidFinancialEntityConfiguration.AddRange(request.HealthPlans.Where(x => x.IsMainFinancialEntity == true)
                                                                                .Select(x => "FinancialEntityId =" + x.FinancialEntityId + " , IsMainFinancialEntity =" + x.IsMainFinancialEntity)
                                                                                .Distinct());

                invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_financial_entity_configuration, invalidFinancialEntityConfiguration.ToArray()));
            }

            if (invalidHealthPlans.Any())
            {
                invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_health_plan, invalidHealthPlans.ToArray()));
            }

            if (invalidFinancialEntities.Any())
            {
                invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_financial_entity, invalidFinancialEntities.ToArray()));
            }

            if (invalidHealthPlanDate.Any())
            {
                invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_health_plan_date, invalidHealthPlanDate.ToArray()));
            }

            // The email format is checked locally with the DataAnnotations EmailAddressAttribute,
            // with no lookup, and only when an address is given.
            if (!string.IsNullOrEmpty(request.Contacts?.EmailAddress))
            {
                if (!new System.ComponentModel.DataAnnotations.EmailAddressAttribute().IsValid(request.Contacts.EmailAddress))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_email_address, request.Contacts.EmailAddress.ToString()));
                }
            }

            if (request.RegistrationTypeId != null)
            {
                if (!await validationOfExistenceService.RegistrationTypeExistsAsync((int)request.RegistrationTypeId))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_registration_type, request.RegistrationTypeId.ToString()));
                }
            }

            // Giving both an id and a name for the same relative is an error. The relative is then
            // flagged so its patient-access check below is skipped, which avoids a second error
            // for the same relative.
            if (request.FamilyMembership != null)
            {
                var isSpouseInvalid = false;
                var isFatherInvalid = false;
                var isMotherInvalid = false;

                if (!string.IsNullOrEmpty(request.FamilyMembership.SpouseName))
                {
                    if (request.FamilyMembership.SpousePatientId != null)
                    {
                        isSpouseInvalid = true;
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.spouse_id_and_name_filled));
                    }
                }

                if (!string.IsNullOrEmpty(request.FamilyMembership.FatherName))
                {
                    if (request.FamilyMembership.FatherPatientId != null)
                    {
                        isFatherInvalid = true;
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.father_id_and_name_filled));
                    }
                }

                if (!string.IsNullOrEmpty(request.FamilyMembership.MotherName))
                {
                    if (request.FamilyMembership.MotherPatientId != null)
                    {
                        isMotherInvalid = true;
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.mother_id_and_name_filled));
                    }
                }

                // The access checks run only if at least one relative is referenced by id and was
                // not already rejected for having both id and name.
                if (request.FamilyMembership.SpousePatientId != null && !isSpouseInvalid ||
                    request.FamilyMembership.FatherPatientId != null && !isFatherInvalid ||
                    request.FamilyMembership.MotherPatientId != null && !isMotherInvalid)
                {
                    // The inserting user must have access to each linked relative. A failure
                    // reports invalid_spouse, invalid_father or invalid_mother with the id.
                    if (!isSpouseInvalid &&
                        request.FamilyMembership.SpousePatientId != null &&
                        !await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, (int)request.FamilyMembership.SpousePatientId))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_spouse, request.FamilyMembership.SpousePatientId.ToString()));
                    }

                    if (!isFatherInvalid &&
                        request.FamilyMembership.FatherPatientId != null &&
                        !await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, (int)request.FamilyMembership.FatherPatientId))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_father, request.FamilyMembership.FatherPatientId.ToString()));
                    }

                    if (!isMotherInvalid &&
                        request.FamilyMembership.MotherPatientId != null &&
                        !await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, (int)request.FamilyMembership.MotherPatientId))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_mother, request.FamilyMembership.MotherPatientId.ToString()));
                    }
                }
            }

            // Each occupational reference that is given is checked for existence and absent ones
            // are skipped. The consultation and exam locals are both checked with
            // LocalExistsAsync.
            if (request.PatientOccupationalHealthcare != null)
            {
                if (request.PatientOccupationalHealthcare.CompanyId != null)
                {
                    if (!await validationOfExistenceService.OrganizationExistsAsync((int)request.PatientOccupationalHealthcare.CompanyId))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_occupational_healthcare_company, request.PatientOccupationalHealthcare.CompanyId.ToString()));
                    }
                }

                if (request.PatientOccupationalHealthcare.CostCenterPk != null)
                {
                    if (!await validationOfExistenceService.OrganizationCostCenterExistsAsync((Guid)request.PatientOccupationalHealthcare.CostCenterPk))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_occupational_healthcare_cost_center, request.PatientOccupationalHealthcare.CostCenterPk.ToString()));
                    }
                }

                if (request.PatientOccupationalHealthcare.EstablishmentPk != null)
                {
                    if (!await validationOfExistenceService.OrganizationEstablishmentExistsAsync((Guid)request.PatientOccupationalHealthcare.EstablishmentPk))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_occupational_healthcare_establishment, request.PatientOccupationalHealthcare.EstablishmentPk.ToString()));
                    }
                }

                if (request.PatientOccupationalHealthcare.ProfessionalStatePk != null)
                {
                    if (!await validationOfExistenceService.ProfessionalStateExistsAsync((Guid)request.PatientOccupationalHealthcare.ProfessionalStatePk))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_occupational_healthcare_professional_state, request.PatientOccupationalHealthcare.ProfessionalStatePk.ToString()));
                    }
                }

                if (request.PatientOccupationalHealthcare.ProfessionalOccupationPk != null)
                {
                    if (!await validationOfExistenceService.ProfessionalOccupationExistsAsync((Guid)request.PatientOccupationalHealthcare.ProfessionalOccupationPk))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_occupational_healthcare_professional_occupation, request.PatientOccupationalHealthcare.ProfessionalOccupationPk.ToString()));
                    }
                }

                if (request.PatientOccupationalHealthcare.ProfessionalCategoryPk != null)
                {
                    if (!await validationOfExistenceService.ProfessionalCategoryExistsAsync((Guid)request.PatientOccupationalHealthcare.ProfessionalCategoryPk))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_occupational_healthcare_professional_category, request.PatientOccupationalHealthcare.ProfessionalCategoryPk.ToString()));
                    }
                }

                if (request.PatientOccupationalHealthcare.WorkLocalPk != null)
                {
                    if (!await validationOfExistenceService.WorkLocalExistsAsync((Guid)request.PatientOccupationalHealthcare.WorkLocalPk))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_occupational_healthcare_work_local, request.PatientOccupationalHealthcare.WorkLocalPk.ToString()));
                    }
                }

                if (request.PatientOccupationalHealthcare.ConsultationLocalId != null)
                {
                    if (!await validationOfExistenceService.LocalExistsAsync((int)request.PatientOccupationalHealthcare.ConsultationLocalId))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_occupational_healthcare_consultation_local, request.PatientOccupationalHealthcare.ConsultationLocalId.ToString()));
                    }
                }

                if (request.PatientOccupationalHealthcare.ExamLocalId != null)
                {
                    if (!await validationOfExistenceService.LocalExistsAsync((int)request.PatientOccupationalHealthcare.ExamLocalId))
                    {
                        invalidRequestData.Add(new ServiceErrorDetail(CreatePatientCommandErrorCode.invalid_occupational_healthcare_exam_local, request.PatientOccupationalHealthcare.ExamLocalId.ToString()));
                    }
                }
            }

            // The accepted plans are returned even when errors exist. Handle discards them in that
            // case because it returns the error response first.
            return (invalidRequestData, patientHealthPlans);
        }
    }
}
