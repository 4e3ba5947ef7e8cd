/*
 * Failure codes for patient updates; many names match CreatePatientCommandErrorCode but in a
 * different order, so one name can carry different numbers, for example invalid_nationality is 1
 * here and 3 in the creation codes.
 */
namespace SeldeZo.Application.Services.Patients.Command.UpdatePatient
{
    public enum UpdatePatientCommandErrorCode
    {
        unknown_error,
        invalid_nationality,
        invalid_country_of_birth,
        invalid_marital_status,
        invalid_education_level,
        invalid_county,
        invalid_parish,
        invalid_district,
        invalid_identity_document_type,
        /// <summary>
        /// Unlike the creation codes, this enum has a code for the patient itself and none for
        /// health plans, financial entities or occupational healthcare.
        /// </summary>
        invalid_patient,
        invalid_date_of_birth,
        duplicated_identity_document,
        duplicated_national_health_service_number,
        invalid_email_address,
        invalid_postal_code,
        invalid_mobile_phone,
        invalid_phone,
        county_requires_district,
        parish_requires_county,
        county_does_not_belong_to_district,
        parish_does_not_belong_to_county,
        invalid_registration_type,
        spouse_id_and_name_filled,
        father_id_and_name_filled,
        mother_id_and_name_filled,
        invalid_spouse,
        invalid_father,
        invalid_mother,
        /// <summary>
        /// empty_name, value 28, has no counterpart among the creation codes.
        /// </summary>
        empty_name,
        invalid_birth_district,
        invalid_birth_county,
        birth_county_requires_birth_district,
        invalid_birth_parish,
        birth_parish_requires_birth_county,
        birth_district_requires_birth_country,
        birth_county_does_not_belong_to_birth_district,
        birth_parish_does_not_belong_to_birth_county,
        birth_district_does_not_belong_to_birth_country,
        /// <summary>
        /// The four tax number codes come after the birth place block and take values 38 to 41.
        /// </summary>
        duplicated_tax_number,
        invalid_tax_number,
        required_tax_number_country,
        invalid_tax_number_country
    }

}
