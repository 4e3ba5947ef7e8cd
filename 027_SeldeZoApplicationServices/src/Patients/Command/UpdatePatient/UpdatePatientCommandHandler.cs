/*
 * Applies a partial update to one patient. Each non-null request property carries a ModifiedValue
 * that replaces the stored value, and a null property leaves that part of the patient untouched.
 * Handle first runs ValidateRequestData to check permissions and that reference codes exist. It
 * then loads the patient, copies the changed fields onto it, and builds up PatientDataToValidate
 * flags that name which parts changed; a new mobile phone or email is also copied onto the
 * patient's future messages. ValidatePatientDataAsync checks only the flagged parts, and if it
 * finds no errors the patient is saved and committed. UpdateFamilyMembershipLegacy then mirrors
 * spouse and parent links into a legacy SQL Server table through Dapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Patients.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Models.Enums;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Patients.Command.UpdatePatient
{
  /// <summary>
  /// MediatR handler whose validation failures come back as an Error response holding a list of
  /// error details, not as exceptions.
  /// </summary>
  public class UpdatePatientCommandHandler : IRequestHandler<UpdatePatientCommand, ServiceResponseWithVoidOrError<UpdatePatientCommandErrorCode>>
  {
    /// <summary>
    /// Read once in the constructor; only the legacy connection string is used, and only by
    /// UpdateFamilyMembershipLegacy.
    /// </summary>
    private readonly ConnectionStrings connectionStrings;
    /// <summary>
    /// Used only when a new mobile phone or email address is set, to copy it onto the patient's
    /// pending messages.
    /// </summary>
    private readonly IFutureMessagesRepository futureMessagesRepository;
    /// <summary>
    /// Converts linked patient ids into legacy Pk values for the legacy table update.
    /// </summary>
    private readonly IIdentifiersService identifiersService;
    /// <summary>
    /// Supplies the names of linked patients, so spouse and parent records store a name alongside
    /// the id.
    /// </summary>
    private readonly IPatientInfoService patientInfoService;
    private readonly IPatientsRepository patientsRepository;
    private readonly IPatientValidatorService patientValidatorService;
    private readonly IUnitOfWork unitOfWork;
    /// <summary>
    /// Checked for the patient being updated and for each spouse, father or mother given only by
    /// patient id.
    /// </summary>
    private readonly IUserPermissionService userPermissionService;
    /// <summary>
    /// Looks up reference codes during request validation: countries, areas, marital status,
    /// education level, document type and registration type.
    /// </summary>
    private readonly IValidationOfExistenceService validationOfExistenceService;

    public UpdatePatientCommandHandler(
      IUnitOfWork unitOfWork,
      IPatientsRepository patientsRepository,
      IValidationOfExistenceService validationOfExistenceService,
      IPatientValidatorService patientValidatorService,
      IFutureMessagesRepository futureMessagesRepository,
      IPatientInfoService patientInfoService,
      IOptions<ConnectionStrings> connectionStrings,
      IIdentifiersService identifiersService,
      IUserPermissionService userPermissionService)
    {
      this.unitOfWork = unitOfWork;
      this.patientsRepository = patientsRepository;
      this.validationOfExistenceService = validationOfExistenceService;
      this.patientValidatorService = patientValidatorService;
      this.futureMessagesRepository = futureMessagesRepository;
      this.patientInfoService = patientInfoService;
      this.identifiersService = identifiersService;
      this.userPermissionService = userPermissionService;
      
      // Unwraps the options once, so a null options value fails construction with
      // NullReferenceException rather than failing later at the legacy update.
      this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
    }

    /// <summary>
    /// Order matters. Request validation runs before the patient is loaded, so a user without
    /// access gets invalid_patient and no field is applied. Patient validation runs after every
    /// change is copied, and the patient is saved only if both passes return no errors.
    /// </summary>
    public async Task<ServiceResponseWithVoidOrError<UpdatePatientCommandErrorCode>> Handle(
      UpdatePatientCommand request,
      CancellationToken cancellationToken)
    {
      // All request errors are collected first and returned together in one Error response.
      var requestErrors = await ValidateRequestData(request);
      if(requestErrors.Any())
        return ServiceResponseWithVoidOrError<UpdatePatientCommandErrorCode>.Error("The request has some invalid data", requestErrors.ToArray());
      
      var patient = await patientsRepository.GetByIdAsync(request.PatientId);
      
      // Flags value that starts with no bits set; each branch below ORs in the part it touched, so
      // the validator checks only those parts. For example, a request changing only the date of
      // birth and the NHS number ends with DateOfBirth | NationalHealthServiceNumber.
      PatientDataToValidate patientDataToValidate = 0;

      // Unlike the other fields, Name is applied only when its new value is non-empty; an empty
      // value with Name present never gets here, because ValidateRequestData returns empty_name
      // for it.
      if (!string.IsNullOrEmpty(request.Name?.ModifiedValue))
      {
        patient.Name = request.Name.ModifiedValue;
      }

      // A null wrapper means the field was not sent; a non-null wrapper is applied with whatever
      // its ModifiedValue holds.
      if (request.DateOfBirth != null)
      {
        patient.DateOfBirth = request.DateOfBirth.ModifiedValue;
        patientDataToValidate |= PatientDataToValidate.DateOfBirth;
      }

      if (request.Gender != null)
      {
        patient.Gender = request.Gender.ModifiedValue;
      }

      if (request.RegistrationTypeId != null)
      {
        patient.RegistrationTypeId = request.RegistrationTypeId.ModifiedValue;
      }

      if (request.MaritalStatusId != null)
      {
        patient.MaritalStatusId = request.MaritalStatusId.ModifiedValue;
      }

      if (request.EducationLevelId != null)
      {
        patient.EducationLevelId = request.EducationLevelId.ModifiedValue;
      }

      if (request.NationalityCode != null)
      {
        patient.NationalityCode = request.NationalityCode.ModifiedValue;
      }

      if (request.RegistrationDate != null)
      {
        patient.RegistrationDate = request.RegistrationDate.ModifiedValue;
      }

      // If any of the four birth-place codes is sent, the DateOfBirth and Mother flags are set for
      // validation.
      if (request.CountryOfBirthCode != null || request.ParishOfBirthCode != null || request.CountyOfBirthCode != null ||
          request.DistrictOfBirthCode != null)
      {
        var existsCountryOfBirthCode = request.CountryOfBirthCode != null;
        var existsParishOfBirthCode = request.ParishOfBirthCode != null;
        var existsCountyOfBirthCode = request.CountyOfBirthCode != null;
        var existsDistrictOfBirthCode = request.DistrictOfBirthCode != null;
        
        patientDataToValidate |= PatientDataToValidate.DateOfBirth | PatientDataToValidate.Mother;

        // Birth-place codes are applied from widest to narrowest: country, district, county,
        // parish.
        if (existsCountryOfBirthCode)
        {
          patient.UpdateCountryOfBirth(request.CountryOfBirthCode.ModifiedValue);
        }

        if (existsDistrictOfBirthCode)
        {
          patient.UpdateDistrictOfBirth(request.DistrictOfBirthCode.ModifiedValue);
        }

        if (existsCountyOfBirthCode)
        {
          patient.UpdateCountyOfBirth(request.CountyOfBirthCode.ModifiedValue);
        }

        if (existsParishOfBirthCode)
        {
          patient.UpdateParishOfBirth(request.ParishOfBirthCode.ModifiedValue);
        }
      }

      if (request.NationalHealthServiceNumber != null)
      {
        patient.NationalHealthServiceNumber = request.NationalHealthServiceNumber.ModifiedValue;
        patientDataToValidate |= PatientDataToValidate.NationalHealthServiceNumber;
      }

      if (request.IdentityDocument != null)
      {
        var identityDocument = request.IdentityDocument.ModifiedValue;
        // A new domain IdentityDocument is built from the request's type id, number and expiry
        // date.
        patient.IdentityDocument =
          new SeldeZo.Domain.Patients.Models.IdentityDocument(identityDocument.DocumentTypeId, identityDocument.Number, identityDocument.ExpiryDate);
        patientDataToValidate |= PatientDataToValidate.IdentityDocument;
      }

      // Contacts is a wrapper of per-field wrappers: the outer null check says the section was
      // sent, and each inner one says that field was.
      if (request.Contacts != null)
      {
        var hasNewMobilePhone = false;
        var hasNewEmailAddress = false;
        var contact = request.Contacts.ModifiedValue;

        if (contact.Phone != null)
        {
          patient.UpdatePhone(contact.Phone.ModifiedValue);
          // Validation is requested only when the patient still has a phone after UpdatePhone, so
          // an update that leaves it null is not validated.
          if (patient.Contacts.Phone != null)
          {
            patientDataToValidate |= PatientDataToValidate.Phone;
          }
        }

        if (contact.MobilePhone != null)
        {
          patient.UpdateMobilePhone(contact.MobilePhone.ModifiedValue);
          // True only when a mobile phone was sent and the patient holds a non-null one
          // afterwards; it drives both validation and the future-message update below.
          hasNewMobilePhone = patient.Contacts.MobilePhone != null;

          if (hasNewMobilePhone)
          {
            patientDataToValidate |= PatientDataToValidate.MobilePhone;
          }
        }

        if (contact.EmailAddress != null)
        {
          patient.UpdateEmailAddress(contact.EmailAddress.ModifiedValue);
          hasNewEmailAddress = patient.Contacts.EmailAddress != null;

          if (hasNewEmailAddress)
            patientDataToValidate |= PatientDataToValidate.EmailAddress;
        }

        // Pending future messages for this patient are given the new contact values; this happens
        // before patient validation further down.
        if (hasNewMobilePhone || hasNewEmailAddress)
        {
          var futureMessages = await futureMessagesRepository.GetByPatientAsync(patient.Id);
          
          // Messages store the mobile phone as a long. A value that long.TryParse rejects, such as
          // "91 234 5678" with spaces, leaves the messages' numbers unchanged, while a new email
          // is still applied.
          if (hasNewMobilePhone && long.TryParse(patient.Contacts.MobilePhone, out var phoneNumber))
          {
            futureMessages.ForEach(it => it.PatientMobilePhone = phoneNumber);
          }
          
          if (hasNewEmailAddress)
          {
            futureMessages.ForEach(it => it.SetPatientEmailAddress(patient.Contacts.EmailAddress));
          }

          // Each message is written back one at a time, even when only one of the two contact
          // fields changed.
          foreach (var futureMessage in futureMessages)
          {
            await futureMessagesRepository.UpdateAsync(futureMessage);
          }
        }
      }

      if (request.Residence != null)
      {
        var residence = request.Residence.ModifiedValue;

        if (residence.Address != null)
        {
          patient.UpdateAddress(residence.Address.ModifiedValue);
        }

        if (residence.Locality != null)
        {
          patient.UpdateLocality(residence.Locality.ModifiedValue);
        }

        if (residence.PostalCode != null)
        {
          patient.UpdatePostalCode(residence.PostalCode.ModifiedValue);
          // PostalCode is flagged only when the patient ends up holding a non-null postal code.
          if (patient.Residence.PostalCode != null)
          {
            patientDataToValidate |= PatientDataToValidate.PostalCode;
          }
        }

        var existParishCode = residence.ParishCode != null;
        var existCountyCode = residence.CountyCode != null;
        var existDistrictCode = residence.DistrictCode != null;

        // Any residence area code sets the single ParishCountyDistrict flag; the codes are applied
        // from district down to parish.
        if (existParishCode || existCountyCode || existDistrictCode)
        {
          patientDataToValidate |= PatientDataToValidate.ParishCountyDistrict;

          if (existDistrictCode)
          {
            patient.UpdateDistrict(residence.DistrictCode.ModifiedValue);
          }

          if (existCountyCode)
          {
            patient.UpdateCounty(residence.CountyCode.ModifiedValue);
          }

          if (existParishCode)
          {
            patient.UpdateParish(residence.ParishCode.ModifiedValue);
          }
        }
      }

      if (request.FamilyMembership != null)
      {
        var familyMembership = request.FamilyMembership.ModifiedValue;

        // IsSpouseModified decides whether the spouse is replaced at all; when it is set and
        // neither a name nor an id is given, the result is UpdateSpouse(null), which removes the
        // spouse.
        if (familyMembership.IsSpouseModified)
        {
          PatientSpouse patientSpouse = null;
          if (familyMembership.SpouseName != null && !string.IsNullOrEmpty(familyMembership.SpouseName.ModifiedValue))
          {
            patientSpouse =
              new PatientSpouse(familyMembership.SpouseName.ModifiedValue, request.InsertUser);
          }

          // This is a separate if, not else-if, so when both a name and an id are present the
          // id-based spouse replaces the name-based one; the father and mother blocks keep the
          // name instead. ValidateRequestData already returns an error when both are filled.
          if (familyMembership.SpousePatientId != null)
          {
            if (familyMembership.SpousePatientId.ModifiedValue.HasValue)
            {
              // The linked patient's name is looked up so it is stored alongside the id.
              var pacientName =
                await patientInfoService.GetPatientNameAsync(familyMembership.SpousePatientId.ModifiedValue.Value);

              patientSpouse = new PatientSpouse(familyMembership.SpousePatientId.ModifiedValue, pacientName,
                request.InsertUser);
            }
          }
          
          patient.UpdateSpouse(patientSpouse);
          // The Spouse flag is set whenever IsSpouseModified is true, including when the spouse is
          // removed.
          patientDataToValidate |= PatientDataToValidate.Spouse;
        }

        if (familyMembership.IsFatherModified)
        {
          PatientFather patientFather = null;
          // The name takes precedence; the father's patient id is used only when no non-empty name
          // was given.
          if (familyMembership.FatherName != null && !string.IsNullOrEmpty(familyMembership.FatherName.ModifiedValue))
          {
            patientFather =
              new PatientFather(familyMembership.FatherName.ModifiedValue, request.InsertUser);
          }
          else if (familyMembership.FatherPatientId != null)
          {
            if (familyMembership.FatherPatientId.ModifiedValue.HasValue)
            {
              var pacientName =
                await patientInfoService.GetPatientNameAsync(familyMembership.FatherPatientId.ModifiedValue.Value);

              patientFather = new PatientFather(familyMembership.FatherPatientId.ModifiedValue, pacientName,
                request.InsertUser);
            }
          }
          patient.UpdateFather(patientFather);
          patientDataToValidate |= PatientDataToValidate.Father;
        }

        if (familyMembership.IsMotherModified)
        {
          PatientMother patientMother = null;

          // Same precedence as for the father: a non-empty name wins, otherwise a patient id,
          // otherwise null, which removes the mother.
          if (familyMembership.MotherName != null && !string.IsNullOrEmpty(familyMembership.MotherName.ModifiedValue))
          {
            patientMother =
              new PatientMother(familyMembership.MotherName.ModifiedValue, request.InsertUser);
          }
          else if (familyMembership.MotherPatientId != null)
          {
            if (familyMembership.MotherPatientId.ModifiedValue.HasValue)
            {
              var pacientName =
                await patientInfoService.GetPatientNameAsync(familyMembership.MotherPatientId.ModifiedValue.Value);

              patientMother = new PatientMother(familyMembership.MotherPatientId.ModifiedValue, pacientName,
                request.InsertUser);
            }
          }

          patient.UpdateMother(patientMother);
          patientDataToValidate |= PatientDataToValidate.Mother;
        }
      }
      
      if (request.TaxNumber != null)
      {
        var taxNumber = request.TaxNumber.ModifiedValue;
        
        var existsNumber = taxNumber.Number != null;
        var existsCountryCode = taxNumber.CountryCode != null;
        
        // The TaxNumber flag is set only if the number or the country was sent, so a TaxNumber
        // wrapper with neither changes nothing and triggers no validation.
        if (existsNumber || existsCountryCode)
        {
          if (existsNumber)
          {
            patient.UpdateTaxNumber(taxNumber.Number.ModifiedValue);
          }
          
          if (existsCountryCode)
          {
            patient.UpdateTaxNumberCountry(taxNumber.CountryCode.ModifiedValue);
          }
          
          patientDataToValidate |= PatientDataToValidate.TaxNumber;
        }
      }
       
      // The validator sees the patient with all changes applied but checks only the flagged parts;
      // the requesting user's id is passed along.
      var invalidData = await ValidatePatientDataAsync(patient, patientDataToValidate, request.InsertUser);

      if (invalidData.Any())
        return ServiceResponseWithVoidOrError<UpdatePatientCommandErrorCode>.Error("Patient validation failed",
          invalidData.ToArray());

      // Saving and committing happen only after both validation passes return no errors.
      await patientsRepository.UpdateAsync(patient, request.InsertUser);
      await unitOfWork.CommitAsync();

      // Runs after the commit on its own SqlConnection, outside the unit of work, so an exception
      // here surfaces after the patient changes are already committed.
      await UpdateFamilyMembershipLegacy(patient);

      return ServiceResponseWithVoidOrError<UpdatePatientCommandErrorCode>.Success();
    }

    /// <summary>
    /// Mirrors spouse, father and mother links into the legacy cli_utentes table, keyed by the
    /// patient's Pk. Linked patient ids are converted to legacy Pk values through
    /// identifiersService before writing, and nothing happens when the patient has no
    /// FamilyMembership.
    /// </summary>
    private async Task UpdateFamilyMembershipLegacy(Patient patient)
    {
      if (patient.FamilyMembership == null)
        return;

      // await using disposes the connection when the method ends; Dapper opens and closes the
      // connection around each call.
      await using var conn = new SqlConnection(connectionStrings.GarvaTecConnectionString);

      //Se a tabela cli_utentes da BD Legacy ainda tiver as colunas que indicam os ids na bd legacy do cônjuge e pais
      if (await conn.ExecuteScalarAsync<bool>(
            "SELECT count(1) FROM sys.columns WHERE object_id = OBJECT_ID(N'cli_utentes') AND name = N'pk_conjuge'"))
      {
        // The whole block runs only when sys.columns reports a pk_conjuge column.
        // ExecuteScalarAsync<bool> turns a count of 1 into true and 0 into false, so if the column
        // is missing no legacy row is touched. pkSpouse stays null for a spouse given only by name
        // or for no spouse at all.
        Guid? pkSpouse = default;
        if (patient.FamilyMembership.Spouse?.PatientId != null)
          pkSpouse = await identifiersService.GetPatientPkByIdAsync(patient.FamilyMembership.Spouse.PatientId.Value);

        // Sets this patient's spouse pointer, then fixes the other side. With a linked spouse,
        // that spouse's row is pointed back at this patient; without one, every row that still
        // names this patient as spouse, such as a former spouse's, is cleared.
        await conn.ExecuteAsync(
          "update cli_utentes set pk_conjuge = @pkSpouse where pk = @patientPk ",
          new {pkSpouse, patientPk = patient.Pk});

        //Update pacientes que tinham o paciente como cônjuge na bd legacy, 
        //no caso de ter sido alterada no sistema novo indevidamente na bd legacy
        if (pkSpouse.HasValue)
          await conn.ExecuteAsync(
            "update cli_utentes set pk_conjuge = @patientPk where pk = @pkSpouse ",
            new {pkSpouse, patientPk = patient.Pk});
        else
          await conn.ExecuteAsync(
            "update cli_utentes set pk_conjuge = null where pk_conjuge = @patientPk ",
            new {patientPk = patient.Pk});


        // Father and mother columns are rewritten on every call, even when the request did not
        // touch them. The legacy Pk is null for a parent given only by name, and both Pk and name
        // are null when there is no parent.
        Guid? pkFather = default;
        if (patient.FamilyMembership.Father?.PatientId != null)
          pkFather = await identifiersService.GetPatientPkByIdAsync(patient.FamilyMembership.Father.PatientId.Value);

        await conn.ExecuteAsync(
          "update cli_utentes set Pk_pai = @pkFather, Nome_pai = @fatherName where pk = @patientPk ",
          new {pkFather, fatherName = patient.FamilyMembership.Father?.Name, patientPk = patient.Pk});

        Guid? pkMother = default;
        if (patient.FamilyMembership.Mother?.PatientId != null)
          pkMother = await identifiersService.GetPatientPkByIdAsync(patient.FamilyMembership.Mother.PatientId.Value);

        await conn.ExecuteAsync(
          "update cli_utentes set Pk_mae = @pkMother, Nome_mae = @motherName where pk = @patientPk ",
          new {pkMother, motherName = patient.FamilyMembership.Mother?.Name, patientPk = patient.Pk});
      }
    }

    /// <summary>
    /// Turns the validator's InvalidPatientData values into response error details, attaching the
    /// offending value where there is one. Errors keep the validator's order, and any value without
    /// a case is dropped by the default branch.
    /// </summary>
    private async Task<List<ServiceErrorDetail<UpdatePatientCommandErrorCode>>> ValidatePatientDataAsync(
      Patient patient, PatientDataToValidate patientDataToValidate, long userId)
    {
      // Starts empty, so a patient with no findings returns an empty list and Handle goes on to
      // save.
      List<ServiceErrorDetail<UpdatePatientCommandErrorCode>> invalidData = new();
      var patientInvalidData =
        await patientValidatorService.GetPatientInvalidDataAsync(patient, patientDataToValidate, userId);
      foreach (var invalidPatientData in patientInvalidData)
      {
        switch (invalidPatientData)
        {
          case InvalidPatientData.DateOfBirthIsInvalid:
            invalidData.Add(new(UpdatePatientCommandErrorCode.invalid_date_of_birth, patient.DateOfBirth.ToString()));
            break;
          case InvalidPatientData.IdentityDocumentIsDuplicated:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.duplicated_identity_document, patient.IdentityDocument.Number.ToString()));
            break;
          case InvalidPatientData.NationalHealthServiceNumberIsDuplicated:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.duplicated_national_health_service_number,
              patient.NationalHealthServiceNumber.ToString()));
            break;
          case InvalidPatientData.PostalCodeInvalid:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.invalid_postal_code, patient.Residence.PostalCode));
            break;
          case InvalidPatientData.MobilePhoneIsInvalid:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.invalid_mobile_phone, patient.Contacts.MobilePhone));
            break;
          case InvalidPatientData.PhoneIsInvalid:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.invalid_phone, patient.Contacts.Phone));
            break;
          // Area-hierarchy errors carry no detail value, only the error code.
          case InvalidPatientData.CountyDoesNotBelongToDistrict:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.county_does_not_belong_to_district));
            break;
          case InvalidPatientData.ParishDoesNotBelongToCounty:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.parish_does_not_belong_to_county));
            break;
          case InvalidPatientData.CountyRequiresDistrict:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.county_requires_district));
            break;
          case InvalidPatientData.ParishRequiresCounty:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.parish_requires_county));
            break;
          case InvalidPatientData.BirthCountyDoesNotBelongToBirthDistrict:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.birth_county_does_not_belong_to_birth_district));
            break;
          case InvalidPatientData.BirthParishDoesNotBelongBirthToCounty:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.birth_parish_does_not_belong_to_birth_county));
            break;
          case InvalidPatientData.BirthCountyRequiresBirthDistrict:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.birth_county_requires_birth_district));
            break;
          case InvalidPatientData.BirthParishRequiresBirthCounty:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.birth_parish_requires_birth_county));
            break;
          case InvalidPatientData.BirthDistrictRequiresBirthCountry:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.birth_district_requires_birth_country));
            break;
          case InvalidPatientData.BirthDistrictDoesNotBelongToBirthCountry:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.birth_district_does_not_belong_to_birth_country));
            break;
          case InvalidPatientData.TaxNumberIsDuplicated:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.duplicated_tax_number, patient.TaxNumber.Number.ToString()));
            break;
          case InvalidPatientData.TaxNumberIsInvalid:
            // Number may be null in this case, so the detail can be null.
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.invalid_tax_number, patient.TaxNumber.Number?.ToString()));
            break;
          case InvalidPatientData.TaxNumberRequiresCountry:
            invalidData.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(
              UpdatePatientCommandErrorCode.required_tax_number_country));
            break;
          default:
            break;
        }
      }

      return invalidData;
    }

    /// <summary>
    /// Checks everything that can be known from the request alone and collects every error instead
    /// of stopping at the first, so one response can report several problems. Only fields present
    /// in the request are checked, and empty codes are not looked up.
    /// </summary>
    private async Task<List<ServiceErrorDetail<UpdatePatientCommandErrorCode>>> ValidateRequestData(
      UpdatePatientCommand request)
    {
      List<ServiceErrorDetail<UpdatePatientCommandErrorCode>> errors = new();

      // Access to the patient being updated; a denied user gets invalid_patient, and the remaining
      // checks still run.
      if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId))
        errors.Add(new(UpdatePatientCommandErrorCode.invalid_patient, request.PatientId.ToString()));
      
      if (request.Name != null && string.IsNullOrEmpty(request.Name.ModifiedValue))
        errors.Add(new ServiceErrorDetail<UpdatePatientCommandErrorCode>(UpdatePatientCommandErrorCode.empty_name));
      
      // An empty nationality code is not looked up, so it passes here and Handle assigns it as
      // given.
      if (!string.IsNullOrEmpty(request.NationalityCode?.ModifiedValue))
      {
        if (!await validationOfExistenceService.CountryExistsAsync(request.NationalityCode.ModifiedValue))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_nationality,
            request.NationalityCode.ModifiedValue));
        }
      }

      //BirthData
      if (!string.IsNullOrEmpty(request.CountryOfBirthCode?.ModifiedValue))
      {
        if (!await validationOfExistenceService.CountryExistsAsync(request.CountryOfBirthCode.ModifiedValue))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_country_of_birth,
            request.CountryOfBirthCode.ModifiedValue));
        }
      }

      if (!string.IsNullOrEmpty(request.DistrictOfBirthCode?.ModifiedValue))
      {
        if (!await validationOfExistenceService.DistrictExistsAsync(request.DistrictOfBirthCode.ModifiedValue))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_birth_district,
            request.DistrictOfBirthCode.ModifiedValue));
        }
      }

      if (!string.IsNullOrEmpty(request.CountyOfBirthCode?.ModifiedValue))
      {
        if (!await validationOfExistenceService.CountyExistsAsync(request.CountyOfBirthCode.ModifiedValue))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_birth_county,
            request.CountyOfBirthCode.ModifiedValue));
        }
      }

      if (!string.IsNullOrEmpty(request.ParishOfBirthCode?.ModifiedValue))
      {
        if (!await validationOfExistenceService.ParishExistsAsync(request.ParishOfBirthCode.ModifiedValue))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_birth_parish,
            request.ParishOfBirthCode.ModifiedValue));
        }
      }

      // The check is on the nullable id inside the wrapper, so a wrapper holding null skips the
      // lookup and Handle then sets the field to null.
      if (request.MaritalStatusId?.ModifiedValue is not null)
      {
        if (!await validationOfExistenceService.MaritalStatusExistsAsync(request.MaritalStatusId.ModifiedValue.Value))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_marital_status,
            request.MaritalStatusId.ModifiedValue.ToString()));
        }
      }

      if (request.EducationLevelId?.ModifiedValue is not null)
      {
        if (!await validationOfExistenceService.EducationLevelExistsAsync(request.EducationLevelId.ModifiedValue.Value))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_education_level,
            request.EducationLevelId.ModifiedValue.ToString()));
        }
      }

      //Residence
      if (request.Residence?.ModifiedValue.DistrictCode != null &&
          !string.IsNullOrEmpty(request.Residence?.ModifiedValue.DistrictCode.ModifiedValue))
      {
        // Residence codes are looked up only when present and non-empty.
        if (!await validationOfExistenceService.DistrictExistsAsync(request.Residence.ModifiedValue.DistrictCode
          .ModifiedValue))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_district,
            request.Residence.ModifiedValue.DistrictCode.ModifiedValue));
        }
      }

      if (request.Residence?.ModifiedValue.CountyCode != null &&
          !string.IsNullOrEmpty(request.Residence?.ModifiedValue.CountyCode.ModifiedValue))
      {
        if (!await validationOfExistenceService.CountyExistsAsync(request.Residence.ModifiedValue.CountyCode
          .ModifiedValue))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_county,
            request.Residence.ModifiedValue.CountyCode.ModifiedValue));
        }
        else if (request.Residence?.ModifiedValue.DistrictCode != null &&
                 string.IsNullOrEmpty(request.Residence.ModifiedValue.DistrictCode.ModifiedValue))
        {
          // Reached only when the county exists and the district was sent as an empty string; a
          // district that was not sent at all does not trigger this error here.
          errors.Add(new(UpdatePatientCommandErrorCode.county_requires_district));
        }
      }

      if (request.Residence?.ModifiedValue.ParishCode != null &&
          !string.IsNullOrEmpty(request.Residence?.ModifiedValue.ParishCode.ModifiedValue))
      {
        if (!await validationOfExistenceService.ParishExistsAsync(request.Residence.ModifiedValue.ParishCode
          .ModifiedValue))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_parish,
            request.Residence.ModifiedValue.ParishCode.ModifiedValue));
        }
        else if (request.Residence?.ModifiedValue.CountyCode != null &&
                 string.IsNullOrEmpty(request.Residence.ModifiedValue.CountyCode.ModifiedValue))
        {
          // Same rule one level down: the parish exists but the county was sent as an empty
          // string.
          errors.Add(new(UpdatePatientCommandErrorCode.parish_requires_county));
        }
      }

      // The document type must exist whenever an identity document is sent; the number and expiry
      // date are not checked here.
      if (request.IdentityDocument?.ModifiedValue != null &&
          !await validationOfExistenceService.DocumentTypeExistsAsync(request.IdentityDocument.ModifiedValue
            .DocumentTypeId))
      {
        errors.Add(new(UpdatePatientCommandErrorCode.invalid_identity_document_type,
          request.IdentityDocument.ModifiedValue.DocumentTypeId.ToString()));
      }

      // The format check uses the DataAnnotations EmailAddressAttribute. An empty address skips
      // it, so the empty value reaches UpdateEmailAddress in Handle.
      if (!string.IsNullOrEmpty(request.Contacts?.ModifiedValue.EmailAddress?.ModifiedValue) &&
          !new EmailAddressAttribute().IsValid(request.Contacts.ModifiedValue.EmailAddress.ModifiedValue))
      {
        errors.Add(new(UpdatePatientCommandErrorCode.invalid_email_address,
          request.Contacts.ModifiedValue.EmailAddress.ModifiedValue.ToString()));
      }
      
      if (request.RegistrationTypeId?.ModifiedValue is not null)
      {
        if (!await validationOfExistenceService.RegistrationTypeExistsAsync(request.RegistrationTypeId.ModifiedValue.Value))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_registration_type,
            request.RegistrationTypeId.ModifiedValue.Value.ToString()));
        }
      }
      
      // For each relative, giving both a name and a patient id is an error, and a relative given
      // only by id must be a patient the user can access.
      if(request.FamilyMembership is not null)
      {
        //Ocorre erro se ambos o NameSpouse/Father/Mother e SpousePatientId/FatherPatientId/MotherPatientId forem preenchidos
        var fatherNameFilled = false;
        // These flags record the both-filled case so the access check below is skipped for it,
        // avoiding a second error for the same relative.
        var motherNameFilled = false;
        var spouseNameFilled = false;
        
        var familyMembership = request.FamilyMembership.ModifiedValue;
        
        var spouseExists = !string.IsNullOrEmpty(familyMembership.SpouseName?.ModifiedValue);
        // Comparing with == true turns both a null wrapper and a null id into false.
        if (spouseExists && familyMembership.SpousePatientId?.ModifiedValue.HasValue == true)
        {
          spouseNameFilled = true;
          errors.Add(new(UpdatePatientCommandErrorCode.spouse_id_and_name_filled));
        }
        
        var fatherExists = !string.IsNullOrEmpty(familyMembership.FatherName?.ModifiedValue);
        if (fatherExists && familyMembership.FatherPatientId?.ModifiedValue.HasValue == true)
        {
          fatherNameFilled = true;
          errors.Add(new(UpdatePatientCommandErrorCode.father_id_and_name_filled));
        }
        
        var motherExists = !string.IsNullOrEmpty(familyMembership.MotherName?.ModifiedValue);
        if (motherExists && familyMembership.MotherPatientId?.ModifiedValue.HasValue == true)
        {
          motherNameFilled = true;
          errors.Add(new(UpdatePatientCommandErrorCode.mother_id_and_name_filled));
        }
       
        //Se o id foi preenchido e o name não, verifica-se se o utilizador tem permissão para aceder ao paciente
        if ((familyMembership.SpousePatientId?.ModifiedValue.HasValue == true && !spouseNameFilled) &&
            !await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser,
              familyMembership.SpousePatientId.ModifiedValue.Value))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_spouse,
            familyMembership.SpousePatientId.ModifiedValue.Value.ToString()));
        }
        
        if ((familyMembership.FatherPatientId?.ModifiedValue.HasValue == true && !fatherNameFilled) &&
            !await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser,
              familyMembership.FatherPatientId.ModifiedValue.Value))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_father,
            familyMembership.FatherPatientId.ModifiedValue.Value.ToString()));
        }
        
        if ((familyMembership.MotherPatientId?.ModifiedValue.HasValue == true && !motherNameFilled) &&
            !await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser,
              familyMembership.MotherPatientId.ModifiedValue.Value))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_mother,
            familyMembership.MotherPatientId.ModifiedValue.Value.ToString()));
        }
      }
      
      //TaxNumber
      if (request.TaxNumber != null && !string.IsNullOrEmpty(request.TaxNumber.ModifiedValue.CountryCode?.ModifiedValue))
      {
        // Only the tax-number country is checked for existence here; the number itself is left to
        // the patient validator.
        if (!await validationOfExistenceService.CountryExistsAsync(request.TaxNumber.ModifiedValue.CountryCode
          .ModifiedValue))
        {
          errors.Add(new(UpdatePatientCommandErrorCode.invalid_tax_number_country,
            request.TaxNumber.ModifiedValue.CountryCode.ModifiedValue));
        }
      }

      // An empty list means the request passed and Handle goes on to load the patient.
      return errors;
    }
  }
}
