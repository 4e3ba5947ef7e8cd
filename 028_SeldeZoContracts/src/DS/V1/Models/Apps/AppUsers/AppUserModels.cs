using System.ComponentModel;

namespace SeldeZo.Contracts.DS.V1.Models.Apps.AppUsers
{
    /// <summary>
    /// Defines the kind of identifier of a created App User
    /// </summary>
    public enum CreateAppUserIdentifierType
    {
        /// <summary>
        /// SNS UTenant Internal Id
        /// </summary>
        PATIENT_ID = 1,

        /// <summary>
        /// Patient internal process number
        /// </summary>
        PATIENT_PROCESS_NUMBER = 2,

        /// <summary>
        /// Patient beneficiary number from health plan
        /// </summary>
        PATIENT_BENEFICIARY_NUMBER = 3,

        /// <summary>
        /// Patient Tax identification number
        /// </summary>
        PATIENT_TAX_NUMBER = 4,

        /// <summary>
        /// Patient identification document number (citizen card, portuguese id, ...)
        /// </summary>
        PATIENT_DOCUMENT_IDENTIFICATION_NUMBER = 5,

        /// <summary>
        /// Patient National Health System number
        /// </summary>
        PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER = 6,

        /// <summary>
        /// Patient internal employee number
        /// </summary>
        PATIENT_EMPLOYEE_NUMBER = 7,

        /// <summary>
        /// Patient identified by a custom identifier type
        /// </summary>
        PATIENT_CUSTOM = 10,
    }

    /// <summary>
    /// Defines the kind of identifier to use when searching for app user
    /// </summary>
    public enum GetAppUserIdentifierType
    {
        /// <summary>
        /// UTenant Internal Id
        /// </summary>
        PATIENT_ID = 1,

        /// <summary>
        /// Patient internal process number
        /// </summary>
        PATIENT_PROCESS_NUMBER = 2,

        /// <summary>
        /// Patient beneficiary number from health plan
        /// </summary>
        PATIENT_BENEFICIARY_NUMBER = 3,

        /// <summary>
        /// Patient Tax identification number
        /// </summary>
        PATIENT_TAX_NUMBER = 4,

        /// <summary>
        /// Patient identification document number (citizen card, portuguese id, ...)
        /// </summary>
        PATIENT_DOCUMENT_IDENTIFICATION_NUMBER = 5,

        /// <summary>
        /// Patient National Health System number
        /// </summary>
        PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER = 6,

        /// <summary>
        /// Patient internal employee number
        /// </summary>
        PATIENT_EMPLOYEE_NUMBER = 7,

        /// <summary>
        /// Patient identified by a custom identifier type
        /// </summary>
        PATIENT_CUSTOM = 10,
    }

    /// <summary>
    /// Object defining App User error codes when creating
    /// </summary>
    public enum CreatedAppUserErrorCode
    {
        /// <summary>
        /// Indicates that something unexpected happened and the domain call wasn't able to complete
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        /// <summary>
        /// Patient identifier is not valid
        /// </summary>
        [Description("Patient identifier is not valid")]
        invalid_patient_identifier = 1,
    }

    /// <summary>
    /// Object defining error codes when attempting to give App User information
    /// </summary>
    public enum GetAppUserErrorCode
    {
        /// <summary>
        /// Indicates that something unexpected happened and the domain call wasn't able to complete
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        /// <summary>
        /// Patient identifier is not valid
        /// </summary>
        [Description("Patient identifier is not valid")]
        invalid_patient_identifier = 1,
    }

    /// <summary>
    /// Object defining error codes when pairing a patient
    /// </summary>
    public enum PairPatientErrorCode
    {
        /// <summary>
        /// Indicates that something unexpected happened and the domain call wasn't able to complete
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        /// <summary>
        /// Patient doesn't exist
        /// </summary>
        [Description("Patient doesn't exist")]
        invalid_patient = 1,

        /// <summary>
        /// Device doesn't exist
        /// </summary>
        [Description("Device doesn't exist")]
        invalid_device= 2,

        /// <summary>
        /// App user type is not allowed to perform this operation
        /// </summary>
        [Description("App user type is not allowed to perform this operation")]
        invalid_app_user_type = 3,
    }
}
