/*
 * Failure codes for editing an existing patient, explicitly numbered 0 to 28, each with a readable
 * Description. Many reasons repeat those for creating a patient, but the numbers differ:
 * invalid_nationality is 1 here and 3 in CreatePatientErrorCode. A value from one enum must never
 * be read as the other. This list has no tax number, process number or parent-consistency codes,
 * and it adds invalid_patient and empty_name.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration;

public enum UpdatePatientErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error = 0,

    [Description("Nationality doesn't exist")]
    invalid_nationality = 1,

    [Description("Country of birth doesn't exist")]
    invalid_country_of_birth = 2,

    [Description("Marital status doesn't exist")]
    invalid_marital_status = 3,

    [Description("County doesn't exist")]
    invalid_county = 4,

    [Description("Parish doesn't exist")]
    invalid_parish = 5,

    [Description("District doesn't exist")]
    invalid_district = 6,

    [Description("Education level doesn't exist")]
    invalid_education_level = 7,

    [Description("Identity document type doesn't exist")]
    invalid_identity_document_type = 8,

    /// <summary>
    /// Editing needs an existing patient the caller can reach. A missing patient and an
    /// inaccessible one get the same code.
    /// </summary>
    [Description("Patient doesn't exist or is inaccessible")]
    invalid_patient = 9,

    [Description("Date of birth cannot be after current date")]
    invalid_date_of_birth = 10,

    [Description("Identity document number is already associated to another patient")]
    duplicated_identity_document = 11,

    [Description("National health service number is already associated to another patient")]
    duplicated_national_health_service_number = 12,

    [Description("Email address is invalid")]
    invalid_email_address = 13,

    [Description("Postal code is invalid according to the installation settings")]
    invalid_postal_code = 14,

    [Description("Mobile phone is invalid according to the installation settings")]
    invalid_mobile_phone = 15,

    [Description("Phone is invalid according to the installation settings")]
    invalid_phone = 16,

    /// <summary>
    /// Codes 17 to 20 enforce the district, county and parish order and membership, matching codes
    /// 26 to 29 of creation.
    /// </summary>
    [Description("County requires the associated district to be filled")]
    county_requires_district = 17,

    [Description("Parish requires the associated county to be filled")]
    parish_requires_county = 18,

    [Description("County does not belong to the indicated district")]
    county_does_not_belong_to_district = 19,

    [Description("Parish does not belong to the indicated county")]
    parish_does_not_belong_to_county = 20,

    [Description("Registration type doesn't exist")]
    invalid_registration_type = 21,

    [Description("Name and identifier of the patient's spouse cannot both be filled")]
    spouse_id_and_name_filled = 22,

    [Description("Name and identifier of the patient's father cannot both be filled")]
    father_id_and_name_filled = 23,

    [Description("Name and identifier of the patient's mother cannot both be filled")]
    mother_id_and_name_filled = 24,

    /// <summary>
    /// Codes 25 to 27 share one Description, so only the member name says which relative failed.
    /// </summary>
    [Description("Patient doesn't exist or is inaccessible")]
    invalid_spouse = 25,

    [Description("Patient doesn't exist or is inaccessible")]
    invalid_father = 26,

    [Description("Patient doesn't exist or is inaccessible")]
    invalid_mother = 27,

    /// <summary>
    /// This is the highest number. A new code takes 29 so that existing numbers stay unchanged.
    /// </summary>
    [Description("Patient's name cannot be empty")]
    empty_name = 28,
}
