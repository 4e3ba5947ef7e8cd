using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Error body for a patient update; the details array may list several codes at once.
    /// </summary>
    public class UpdatePatientErrorResponse : ErrorResponse<UpdatePatientErrorCode>
    {
        public UpdatePatientErrorResponse(string message, params ErrorDetail<UpdatePatientErrorCode>[] details)
            : base(message, details)
        {

        }
    }


    /// <summary>
    /// Most codes name a referenced lookup or record that was not found, or a format or uniqueness
    /// rule on the patient's own fields. The Spouse, Father and Mother codes cover a link to a
    /// missing patient or to the patient being edited. Values are implicit from zero, so only
    /// append new codes.
    /// </summary>
    public enum UpdatePatientErrorCode
    {
        Generic,
        PatientNotFound,
        RegistrationTypeNotFound,
        MaritalStatusNotFound,
        NationalityNotFound,
        CountryOfBirthNotFound,
        ParishOfBirthNotFound,
        CountyOfBirthNotFound,
        DistrictOfBirthNotFound,
        EducationLevelNotFound,
        IdentityDocumentNotFound,
        ParishNotFound,
        CountyNotFound,
        DistrictNotFound,
        TaxNumberCountryNotFound,
        TaxNumberInvalidFormat,
        NationalHealthServiceNumberInvalidFormat,
        TaxNumberAlreadyExists,
        NationalHealthServiceNumberAlreadyExists,
        RegistrationDateCannotBeInTheFuture,
        InvalidPatientNameError,
        IdentityDocumentTypeNotFound,
        EmailAddressInvalid,
        NationalityAndPlaceOfBirthDontMatch,
        TaxNumberCountryCannotBeNullIfPresent,
        TaxNumberMustBeNullIfForeigner,
        TaxNumberInvalid,
        InvalidNationalHealthServiceNumber,
        SpousePatientNotFound,
        SpousePatientIsTheSame,
        FatherPatientNotFound,
        FatherPatientIsTheSame,
        MotherPatientNotFound,
        MotherPatientIsTheSame,
        EmailAlreadyExists
    }
}
