/*
 * Checks a patient record against a caller-chosen set of rules and returns every rule it breaks as
 * a list of InvalidPatientData values, where an empty list means nothing was flagged.
 * GetPatientInvalidDataAsync tests each PatientDataToValidate flag in a fixed order and runs the
 * matching Validate method, and each one appends to the same shared list. Database checks open
 * their own SqlConnection per query through Dapper, except the tax-number checks, which share one
 * connection opened by ValidateTaxNumberAsync. Phones and postal code are matched against regex
 * masks from installation settings. Duplicate checks narrow to the patient's organization when the
 * installation's visibility level is 2.
 */
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Models.Enums;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Models.Enums;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Shared.InstallationSetting.Common;
using System.Text.RegularExpressions;

namespace SeldeZo.Application.Services.Patients.Common
{
    /// <summary>
    /// Holds no per-call state apart from its injected services, so one instance can validate many
    /// patients; results travel only through the list each call builds.
    /// </summary>
    public class PatientValidatorService : IPatientValidatorService
    { 
        /// <summary>
        /// Supplies GarvaTecConnectionString, which every database query in this class connects
        /// with.
        /// </summary>
        private readonly ConnectionStrings connectionStrings;
        private readonly IIdentifiersService identifiersService;
        private readonly IInstallationSettingsService installationSettingsService;
        private readonly IInstallationsRepository installationsRepository;
        private readonly IOrganizationsRepository organizationsRepository;
        private readonly IUsersRepository usersRepository;

        /// <summary>
        /// Wraps an installation mask so the regex must match the whole input. For example, mask
        /// \d{9} becomes ^\d{9}$, so "1234567890" fails where an unanchored match would pass. The
        /// mask is inserted unescaped, so it is read as a regex pattern.
        /// </summary>
        private string regexExactMatchMask = "^{0}$";
        /// <summary>
        /// Serves both as the only birth country that may carry a birth district and as the country
        /// an organization's tax number is tested against.
        /// </summary>
        const string PortugalISO3166 = "PT";

        public PatientValidatorService(IOptions<ConnectionStrings> connectionStrings,
                                       IIdentifiersService identifiersService,
                                       IInstallationSettingsService installationSettingsService,
                                       IOrganizationsRepository organizationsRepository,
                                       IInstallationsRepository installationsRepository,
                                       IUsersRepository usersRepository)
        {
            // A missing options value fails at construction rather than at the first query; the
            // other dependencies are stored without a null check.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
            this.identifiersService = identifiersService;
            this.installationSettingsService = installationSettingsService;
            this.organizationsRepository = organizationsRepository;
            this.installationsRepository = installationsRepository;
            this.usersRepository = usersRepository;
        }        

        /// <summary>
        /// Flags combine, so passing DateOfBirth | Phone runs just those two checks, and passing
        /// none returns an empty list. Checks run one after another, awaited in the order below.
        /// One check can add more than one entry, so the result can hold several failures for the
        /// same field group.
        /// </summary>
        public async Task<List<InvalidPatientData>> GetPatientInvalidDataAsync(Patient patient, PatientDataToValidate patientDataToValidate, long userId)
        {
            var invalidPatientData = new List<InvalidPatientData>();

            if (patientDataToValidate.HasFlag(PatientDataToValidate.DateOfBirth))
            {
                ValidateDateOfBirth(patient, invalidPatientData);
            }
            
            if (patientDataToValidate.HasFlag(PatientDataToValidate.TaxNumber))
            {
                await ValidateTaxNumberAsync(patient, invalidPatientData);
            }

            if (patientDataToValidate.HasFlag(PatientDataToValidate.NationalHealthServiceNumber))
            {
                await ValidateNationalHealthServiceNumberAsync(patient, invalidPatientData);
            }

            if (patientDataToValidate.HasFlag(PatientDataToValidate.IdentityDocument))
            {
                await ValidateIdentityDocumentAsync(patient, invalidPatientData);
            }

            if (patientDataToValidate.HasFlag(PatientDataToValidate.PostalCode))
            {
                await ValidatePostalCodeAsync(patient, invalidPatientData);
            }

            if (patientDataToValidate.HasFlag(PatientDataToValidate.Phone))
            {
                await ValidatePhoneAsync(patient, invalidPatientData);
            }

            if (patientDataToValidate.HasFlag(PatientDataToValidate.MobilePhone))
            {
                await ValidateMobilePhoneAsync(patient, invalidPatientData);
            }

            if (patientDataToValidate.HasFlag(PatientDataToValidate.ParishCountyDistrict))
            {
                await ValidateParishCountyDistrictAsync(patient, invalidPatientData);
            }

            if (patientDataToValidate.HasFlag(PatientDataToValidate.Spouse))
            {
                await ValidateSpouseAsync(patient, invalidPatientData, userId);
            }

            if (patientDataToValidate.HasFlag(PatientDataToValidate.Father))
            {
                await ValidateFatherAsync(patient, invalidPatientData, userId);
            }

            if (patientDataToValidate.HasFlag(PatientDataToValidate.Mother))
            {
                await ValidateMotherAsync(patient, invalidPatientData, userId);
            }

            if (patientDataToValidate.HasFlag(PatientDataToValidate.PlaceOfBirth))
            {
                await ValidatePlaceOfBirthAsync(patient, invalidPatientData);
            }

            return invalidPatientData;
        }

        /// <summary>
        /// The count is read as bool, so 0 matching rows gives false and any positive count gives
        /// true. Both sides are matched on their grouped codes, and the tables are joined through
        /// the county's district code. Residence and place-of-birth checks both use this.
        /// </summary>
        private async Task<bool> CountyBelongsToDistrictAsync(string countyCode, string districtCode)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            return await connection.ExecuteScalarAsync<bool>("select count(1) from CT_CONCELHOS c inner join CT_DISTRITOS d on c.Codigo_distrito = d.Codigo where c.Codigo_agrupado = @countyCode and d.Codigo_agrupado = @districtCode", new { countyCode, districtCode });
        }

        /// <summary>
        /// Compares only the date part of the family member's birth date with the patient's
        /// DateOfBirth as stored. For example, a member born 1980-05-01 and a patient born
        /// 2010-03-02 give a negative result, so true. The same day gives zero, so false, and is
        /// reported as born after.
        /// </summary>
        private async Task<bool> IsBornBeforePatient(Patient patient, int familyMemberPatientId)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var familyMemberPatientDateOfBirth = await connection.ExecuteScalarAsync<DateTime>("select data_n from CLI_UTENTES where M1SysClKey = @familyMemberPatientId", new { familyMemberPatientId });
            var compareResult = familyMemberPatientDateOfBirth.Date.CompareTo(patient.DateOfBirth);

            return compareResult < 0;
        }

        /// <summary>
        /// A father whose record does not exist also yields false, because the count of matching
        /// rows is then 0.
        /// </summary>
        private Task<bool> IsFatherMaleGender(int fatherPaitientId) { return IsPatientGender(fatherPaitientId, Gender.MALE); }

        /// <summary>
        /// Reads the visibility level from the first SYS_INSTALACOES row, with a null level treated
        /// as 1. At level 2, only patients of the same organization count as duplicates; otherwise
        /// all patients do. The patient's own row and rows with no_historico = 1 are never counted.
        /// QueryFirstAsync throws if the table has no rows.
        /// </summary>
        private async Task<bool> IsIdentityDocumentDuplicatedAsync(int patientId, int organizationId, string identityDocumentNumber)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            if (await connection.QueryFirstAsync<int>("SELECT top 1 isnull(Nivel_visibilidade_utentes, 1) FROM SYS_INSTALACOES") == 2)
            {
                var pkOrganization = await identifiersService.GetOrganizationPkByIdAsync(organizationId);
                return await connection.ExecuteScalarAsync<bool>("select count(1) from ViewCLI_UTENTES where M1SysClKey != @patientId and Num_BI = @identityDocumentNumber and no_historico <> 1 and pk_organizacao = @pkOrganization",
                    new { patientId, identityDocumentNumber, pkOrganization });
            }
            else
            {
                return await connection.ExecuteScalarAsync<bool>("select count(1) from ViewCLI_UTENTES where M1SysClKey != @patientId and Num_BI = @identityDocumentNumber and no_historico <> 1",
                    new { patientId, identityDocumentNumber });
            }
        }

        /// <summary>
        /// Like the father check, a missing record gives false and is reported as not female.
        /// </summary>
        private Task<bool> IsMotherFemaleGender(int motherPatientId) { return IsPatientGender(motherPatientId, Gender.FEMALE); }

        /// <summary>
        /// Follows the same visibility-level rule as the identity document check. Level 2 restricts
        /// the search to the organization's primary key, resolved through identifiersService. Any
        /// other level searches all patients except this one and rows with no_historico = 1.
        /// </summary>
        private async Task<bool> IsNationaHealthServiceNumberDuplicatedAsync(int patientId, int organizationId, long nationalHealthServiceNumber)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            if (await connection.QueryFirstAsync<int>("SELECT top 1 isnull(Nivel_visibilidade_utentes, 1) FROM SYS_INSTALACOES") == 2)
            {
                var pkOrganization = await identifiersService.GetOrganizationPkByIdAsync(organizationId);
                return await connection.ExecuteScalarAsync<bool>("select count(1) from ViewCLI_UTENTES where M1SysClKey != @patientId and Num_nacional = @nationalHealthServiceNumber and no_historico <> 1 and pk_organizacao = @pkOrganization",
                    new { patientId, nationalHealthServiceNumber, pkOrganization });
            }
            else
            {
                return await connection.ExecuteScalarAsync<bool>("select count(1) from ViewCLI_UTENTES where M1SysClKey != @patientId and Num_nacional = @nationalHealthServiceNumber and no_historico <> 1",
                    new { patientId, nationalHealthServiceNumber });
            }
        }

        /// <summary>
        /// Dapper sends the Gender enum as its underlying numeric value, so Sexo is compared with
        /// that number. The result is true only when a row with this key and gender exists.
        /// </summary>
        private async Task<bool> IsPatientGender(int patientId, Gender gender)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            return await connection.ExecuteScalarAsync<bool>("select count(1) from CLI_UTENTES where M1SysClKey = @patientId and Sexo = @gender", new { patientId, gender });
        }

        private async Task<bool> IsSpouseAssociatedToAnotherPatient(long spousePatientId, long patientId)
        {
            // Relationship rows are filtered on this relation type only, so links of other kinds
            // never count as another marriage.
            const FamilyMemberRelationship marriageRelation = FamilyMemberRelationship.Spouse;

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // A spouse link counts whether the spouse sits on the PkPatient side or the
            // PkRelatedPatient side of the relationship; links that already join the spouse to
            // this same patient are not counted.
            return await connection.ExecuteScalarAsync<bool>("select count(1) from M1PATIENT.ViewPatientRelationship where (PkPatient = @spousePatientId OR PkRelatedPatient = @spousePatientId) and PkPatient <> @patientId and (PkRelatedPatient IS NULL OR PkRelatedPatient <> @patientId) and PkPatientRelation = @relation",
                new { spousePatientId, patientId, relation = marriageRelation });
        }

        /// <summary>
        /// Runs the organization's own tax number through the Portuguese validation. A true result
        /// is what makes ValidateTaxNumberAsync demand a country on the patient's tax number.
        /// </summary>
        private Task<bool> IsTaxNumberCountryRequiredAsync(string organizationTaxNumber, SqlConnection connection)
        {
            return IsTaxNumberValidAsync(organizationTaxNumber, PortugalISO3166, connection);
        }

        /// <summary>
        /// Uses the caller's open connection instead of opening its own. Numbers equal to the
        /// literal '999999990' are never counted, so patients sharing that value are not flagged.
        /// Otherwise it applies the same organization-scoping rule as the other duplicate checks.
        /// </summary>
        private async Task<bool> IsTaxNumberDuplicatedAsync(int patientId, int organizationId, string taxNumber, SqlConnection connection)
        {
            if (await connection.QueryFirstAsync<int>("SELECT top 1 isnull(Nivel_visibilidade_utentes, 1) FROM SYS_INSTALACOES") == 2)
            {
                var pkOrganization = await identifiersService.GetOrganizationPkByIdAsync(organizationId);
                return await connection.ExecuteScalarAsync<bool>("select count(1) from ViewCLI_UTENTES where M1SysClKey != @patientId and Num_contribuinte <> '999999990' and Num_contribuinte = @taxNumber and no_historico <> 1 and pk_organizacao = @pkOrganization",
                    new { patientId, taxNumber, pkOrganization });
            }
            else
            {
                return await connection.ExecuteScalarAsync<bool>("select count(1) from ViewCLI_UTENTES where M1SysClKey != @patientId and Num_contribuinte <> '999999990' and Num_contribuinte = @taxNumber and no_historico <> 1",
                    new { patientId, taxNumber });
            }
        }

        /// <summary>
        /// Maps the ISO code to a country id, then asks the stored procedure. A null scalar,
        /// whether from no row or a null value, is treated as valid by the ?? true fallback.
        /// </summary>
        private async Task<bool> IsTaxNumberValidAsync(string taxNumber, string countryCode, SqlConnection connection)
        {
            int countryId = await identifiersService.GetCountryIdByISOCode(countryCode);
            return await connection.ExecuteScalarAsync<bool?>("[M1PATIENT].[SpNifValidation]", new { countryId, taxNumber }, commandType: CommandType.StoredProcedure) ?? true;
        }

        /// <summary>
        /// Joins parishes to counties on the county code, then matches both on their grouped codes.
        /// A count above 0 means the parish lies in that county.
        /// </summary>
        private async Task<bool> ParishBelongsToCountyAsync(string parishCode, string countyCode)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            return await connection.ExecuteScalarAsync<bool>("SELECT count(1) FROM CT_FREGUESIAS f INNER JOIN CT_CONCELHOS c ON f.Codigo_concelho = c.Codigo_concelho WHERE f.Codigo_agrupado = @parishCode AND c.Codigo_agrupado = @countyCode", 
                new { parishCode, countyCode });
        }

        /// <summary>
        /// The time of day is dropped and the date is compared with today, so a birth date of today
        /// passes and tomorrow is flagged.
        /// </summary>
        private void ValidateDateOfBirth(Patient patient, List<InvalidPatientData> invalidPatientData)
        {
            if (patient.DateOfBirth.Date.CompareTo(DateTime.Today) > 0)
            {
                invalidPatientData.Add(InvalidPatientData.DateOfBirthIsInvalid);
            }
        }

        private async Task ValidateFatherAsync(Patient patient, List<InvalidPatientData> invalidPatientData, long userId)
        {            
            // Only a father linked to an existing patient record is checked. Free-text family data
            // is ignored. Gender and birth order are checked separately, as for the mother.
            if (patient.FamilyMembership?.Father?.PatientId is not null)
            {
                if (!await IsFatherMaleGender(patient.FamilyMembership.Father.PatientId.Value))
                {
                    invalidPatientData.Add(InvalidPatientData.FatherIsNotMale);
                }

                // Runs even when the gender check failed, so one father can add both
                // FatherIsNotMale and FatherIsBornAfterPatient.
                if (!await IsBornBeforePatient(patient, patient.FamilyMembership.Father.PatientId.Value))
                {
                    invalidPatientData.Add(InvalidPatientData.FatherIsBornAfterPatient);
                }
            }

        }

        private async Task ValidateIdentityDocumentAsync(Patient patient, List<InvalidPatientData> invalidPatientData)
        {
            // With no identity document there is nothing to compare, so no entry is added.
            if (patient.IdentityDocument is null)
            {
                return;
            }

            if (await IsIdentityDocumentDuplicatedAsync(patient.Id, patient.OrganizationId, patient.IdentityDocument.Number))
            {
                invalidPatientData.Add(InvalidPatientData.IdentityDocumentIsDuplicated);
            }
        }

        private async Task ValidateMobilePhoneAsync(Patient patient, List<InvalidPatientData> invalidPatientData)
        {
            // Only null skips the check; an empty string still goes to the mask match below.
            if (patient.Contacts?.MobilePhone == null)
            {
                return;
            }

            var mobilePhoneMask = await installationSettingsService.GetMobilePhoneMaskAsync();



            // A null or empty mask turns the check off. Otherwise, for example, mask 9\d{8}
            // accepts "912345678" but flags "91234567".
            if (!string.IsNullOrEmpty(mobilePhoneMask) && !Regex.IsMatch(patient.Contacts.MobilePhone, string.Format(regexExactMatchMask, mobilePhoneMask)))
            {
                invalidPatientData.Add(InvalidPatientData.MobilePhoneIsInvalid);
            }
        }

        private async Task ValidateMotherAsync(Patient patient, List<InvalidPatientData> invalidPatientData, long userId)
        {
            // As for the father, only a mother linked by PatientId is checked, and both the gender
            // and birth-order tests run independently.
            if (patient.FamilyMembership?.Mother?.PatientId is not null)
            {
                if (!await IsMotherFemaleGender(patient.FamilyMembership.Mother.PatientId.Value))
                {
                    invalidPatientData.Add(InvalidPatientData.MotherIsNotFemale);
                }

                if (!await IsBornBeforePatient(patient, patient.FamilyMembership.Mother.PatientId.Value))
                {
                    invalidPatientData.Add(InvalidPatientData.MotherIsBornAfterPatient);
                }
            }
        }

        private async Task ValidateNationalHealthServiceNumberAsync(Patient patient, List<InvalidPatientData> invalidPatientData)
        {
            // A patient without a national health service number is skipped, since there is
            // nothing to find duplicates for.
            if (!patient.NationalHealthServiceNumber.HasValue)
            {
                return;
            }
            
            if (await IsNationaHealthServiceNumberDuplicatedAsync(patient.Id, patient.OrganizationId, patient.NationalHealthServiceNumber.Value))
            {
                invalidPatientData.Add(InvalidPatientData.NationalHealthServiceNumberIsDuplicated);
            }
        }

        private async Task ValidateParishCountyDistrictAsync(Patient patient, List<InvalidPatientData> invalidPatientData)
        {
            if (patient.Residence is null)
            {
                return;
            }

            // Presence is tested with "is not null" but the parent is tested with IsNullOrEmpty.
            // So a county of "" with no district still adds CountyRequiresDistrict, and a parish
            // with county "" adds ParishRequiresCounty. The county and parish checks are
            // independent and can both add entries.
            if (patient.Residence.CountyCode is not null)
            {
                if (string.IsNullOrEmpty(patient.Residence.DistrictCode))
                {
                    invalidPatientData.Add(InvalidPatientData.CountyRequiresDistrict);
                }
                else if (!await CountyBelongsToDistrictAsync(patient.Residence.CountyCode, patient.Residence.DistrictCode))
                {
                    invalidPatientData.Add(InvalidPatientData.CountyDoesNotBelongToDistrict);
                }
            }
            
            if (patient.Residence.ParishCode is not null)
            {
                if (string.IsNullOrEmpty(patient.Residence.CountyCode))
                {
                    invalidPatientData.Add(InvalidPatientData.ParishRequiresCounty);
                }
                else if (!await ParishBelongsToCountyAsync(patient.Residence.ParishCode, patient.Residence.CountyCode))
                {
                    invalidPatientData.Add(InvalidPatientData.ParishDoesNotBelongToCounty);
                }
            }
        }

        private async Task ValidatePlaceOfBirthAsync(Patient patient, List<InvalidPatientData> invalidPatientData)
        {
            if (patient.PlaceOfBirth is null)
            {
                return;
            }

            // A birth district is only accepted with the Portugal code. The string comparison is
            // ordinal, so "pt" is flagged as BirthDistrictDoesNotBelongToBirthCountry.
            if (patient.PlaceOfBirth.DistrictOfBirthCode is not null)
            {
                if (string.IsNullOrEmpty(patient.PlaceOfBirth.CountryOfBirthCode))
                {
                    invalidPatientData.Add(InvalidPatientData.BirthDistrictRequiresBirthCountry);
                }
                else if (patient.PlaceOfBirth.CountryOfBirthCode != PortugalISO3166)
                {
                    invalidPatientData.Add(InvalidPatientData.BirthDistrictDoesNotBelongToBirthCountry);
                }
            }
            
            // The county needs a district, and the parish below needs a county, mirroring the
            // residence hierarchy. Each level is checked even when the level above it failed.
            if (patient.PlaceOfBirth.CountyOfBirthCode is not null)
            {
                if (string.IsNullOrEmpty(patient.PlaceOfBirth.DistrictOfBirthCode))
                {
                    invalidPatientData.Add(InvalidPatientData.BirthCountyRequiresBirthDistrict);
                }
                else if (!await CountyBelongsToDistrictAsync(patient.PlaceOfBirth.CountyOfBirthCode, patient.PlaceOfBirth.DistrictOfBirthCode))
                {
                    invalidPatientData.Add(InvalidPatientData.BirthCountyDoesNotBelongToBirthDistrict);
                }
            }
            
            if (patient.PlaceOfBirth.ParishOfBirthCode is not null)
            {
                if (string.IsNullOrEmpty(patient.PlaceOfBirth.CountyOfBirthCode))
                {
                    invalidPatientData.Add(InvalidPatientData.BirthParishRequiresBirthCounty);
                }
                else if (!await ParishBelongsToCountyAsync(patient.PlaceOfBirth.ParishOfBirthCode, patient.PlaceOfBirth.CountyOfBirthCode))
                {
                    invalidPatientData.Add(InvalidPatientData.BirthParishDoesNotBelongBirthToCounty);
                }
            }
        }

        private async Task ValidatePhoneAsync(Patient patient, List<InvalidPatientData> invalidPatientData)
        {
            if (patient.Contacts?.Phone == null)
            {
                return;
            }

            var phoneMask = await installationSettingsService.GetPhoneMaskAsync();

            // Same rule as the mobile phone check, with its own mask, so an installation can check
            // one and not the other.
            if (!string.IsNullOrEmpty(phoneMask) && !Regex.IsMatch(patient.Contacts.Phone, string.Format(regexExactMatchMask, phoneMask)))
            {
                invalidPatientData.Add(InvalidPatientData.PhoneIsInvalid);
            }

        }

        private async Task ValidatePostalCodeAsync(Patient patient, List<InvalidPatientData> invalidPatientData)
        {
            if (patient.Residence?.PostalCode == null)
            {
                return;
            }

            var postalCodeMask = await installationSettingsService.GetPostalCodeMaskAsync();


            // An empty mask accepts any postal code; otherwise the whole code must match, for
            // example 4000-123 against \d{4}-\d{3}.
            if (!string.IsNullOrEmpty(postalCodeMask) && !Regex.IsMatch(patient.Residence.PostalCode, string.Format(regexExactMatchMask, postalCodeMask)))
            {
                invalidPatientData.Add(InvalidPatientData.PostalCodeInvalid);
            }
        }

        private async Task ValidateSpouseAsync(Patient patient, List<InvalidPatientData> invalidPatientData, long userId)
        {
            // Only a spouse linked to an existing patient record is checked; the query excludes
            // links back to this patient, so re-saving an existing marriage is not flagged.
            if (patient.FamilyMembership?.Spouse?.PatientId is not null)
            {
                if (await IsSpouseAssociatedToAnotherPatient(patient.FamilyMembership.Spouse.PatientId.Value, patient.Id))
                {
                    invalidPatientData.Add(InvalidPatientData.SpouseAssociatedToAnotherPatient);
                }
            }
        }

        private async Task ValidateTaxNumberAsync(Patient patient, List<InvalidPatientData> invalidPatientData)
        {
            // A missing or empty tax number skips every tax check, including the duplicate check.
            if (patient.TaxNumber == null || string.IsNullOrEmpty(patient.TaxNumber.Number))
            {
                return;
            }

            // This one connection is handed to the organization lookup, the stored-procedure
            // validation and the duplicate check, so it stays open until the method ends.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Without a country, the patient's own number is not validated. The organization's
            // number is read instead; QueryFirstAsync throws if the organization row is missing.
            // If that number is non-blank and valid as Portuguese, the patient must supply a
            // country.
            if (string.IsNullOrEmpty(patient.TaxNumber.CountryCode))
            {
                var organizationTaxNumber = await connection.QueryFirstAsync<string>("SELECT Num_contribuinte from ORG_ORGANIZACOES WHERE M1SysClKey = @organizationId", new { organizationId = patient.OrganizationId });
                if (!string.IsNullOrWhiteSpace(organizationTaxNumber) && await IsTaxNumberCountryRequiredAsync(organizationTaxNumber, connection))
                {
                    invalidPatientData.Add(InvalidPatientData.TaxNumberRequiresCountry);
                }
            }
            else if (!await IsTaxNumberValidAsync(patient.TaxNumber.Number, patient.TaxNumber.CountryCode, connection))
            {
                invalidPatientData.Add(InvalidPatientData.TaxNumberIsInvalid);
            }

            // The duplicate check runs whatever the validity outcome, so one number can add both
            // TaxNumberIsInvalid and TaxNumberIsDuplicated.
            if (await IsTaxNumberDuplicatedAsync(patient.Id, patient.OrganizationId, patient.TaxNumber.Number, connection))
            {
                invalidPatientData.Add(InvalidPatientData.TaxNumberIsDuplicated);
            }
        }
    }
}
