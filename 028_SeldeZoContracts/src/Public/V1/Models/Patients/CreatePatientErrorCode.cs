/*
 * Error codes for creating a patient: 53 members numbered 0 to 52 by declaration order. They cover
 * reference lookups, tax and identity uniqueness, contact formats, address and birthplace
 * hierarchies, and links to a spouse or parents. Many names also occur in UpdatePatientErrorCode
 * at other numbers, so map between the two by name, not by value. For example,
 * invalid_date_of_birth is 18 here and 10 there.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Patients;

public enum CreatePatientErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Process number already exists")]
    duplicated_process_number,
    [Description("Organization doesn't exist or is inaccessible")]
    invalid_organization,
    [Description("Nationality doesn't exist")]
    invalid_nationality,
    [Description("Country of birth doesn't exist")]
    invalid_country_of_birth,
    [Description("Marital status doesn't exist")]
    invalid_marital_status,
    [Description("County doesn't exist")]
    invalid_county,
    [Description("Parish doesn't exist")]
    invalid_parish,
    [Description("District doesn't exist")]
    invalid_district,
    [Description("Education level doesn't exist")]
    invalid_education_level,
    [Description("Tax number country doesn't exist")]
    invalid_tax_number_country,
    [Description("Identity document type doesn't exist")]
    invalid_identity_document_type,
    [Description("Health plan doesn't exist")]
    invalid_health_plan,
    [Description("Financial entity doesn't exist")]
    invalid_financial_entity,
    [Description("Only one financial entity can be set as the main one")]
    invalid_financial_entity_configuration,
    [Description("This health plan cannot be associated with this financial entity")]
    invalid_health_plan_financial_entity_combination,
    /// <summary>
    /// The tax codes 10, 16, 17 and 19 form one group. The number is judged against a country,
    /// which must be given and must exist, and the number must not already belong to another
    /// patient.
    /// </summary>
    [Description("Tax number is not valid for the specified country")]
    invalid_tax_number,
    [Description("Tax number country is required")]
    required_tax_number_country,
    [Description("Date of birth cannot be after current date")]
    invalid_date_of_birth,
    [Description("Tax number is already associated to another patient")]
    duplicated_tax_number,
    [Description("Identity document number is already associated to another patient")]
    duplicated_identity_document,
    [Description("National health service number is already associated to another patient")]
    duplicated_national_health_service_number,
    [Description("Process number is required")]
    required_process_number,
    [Description("Health plan start date cannot be after end date")]
    invalid_health_plan_date,
    [Description("Email address is invalid")]
    invalid_email_address,
    /// <summary>
    /// The format checks 25 to 27 depend on installation settings, so the same postal code or phone
    /// number can pass on one installation and fail on another.
    /// </summary>
    [Description("Postal code is invalid according to the installation settings")]
    invalid_postal_code,
    [Description("Mobile phone is invalid according to the installation settings")]
    invalid_mobile_phone,
    [Description("Phone is invalid according to the installation settings")]
    invalid_phone,
    /// <summary>
    /// Address rules follow the chain district, county, parish. Each lower level needs its parent
    /// filled (28, 29) and must belong to that parent (30, 31).
    /// </summary>
    [Description("County requires the associated district to be filled")]
    county_requires_district,
    [Description("Parish requires the associated county to be filled")]
    parish_requires_county,
    [Description("County does not belong to the indicated district")]
    county_does_not_belong_to_district,
    [Description("Parish does not belong to the indicated county")]
    parish_does_not_belong_to_county,
    [Description("Registration type doesn't exist")]
    invalid_registration_type,
    /// <summary>
    /// Each relative (spouse, father and mother) may be referenced by identifier or by name, but
    /// not both. A filled pair yields 33, 34 or 35.
    /// </summary>
    [Description("Name and identifier of the patient's spouse cannot both be filled")]
    spouse_id_and_name_filled,
    [Description("Name and identifier of the patient's father cannot both be filled")]
    father_id_and_name_filled,
    [Description("Name and identifier of the patient's mother cannot both be filled")]
    mother_id_and_name_filled,
    /// <summary>
    /// invalid_spouse, invalid_father and invalid_mother (36 to 38) share one description text, so
    /// only the member name tells which relative failed.
    /// </summary>
    [Description("Patient doesn't exist or is inaccessible")]
    invalid_spouse,
    [Description("Patient doesn't exist or is inaccessible")]
    invalid_father,
    [Description("Patient doesn't exist or is inaccessible")]
    invalid_mother,
    [Description("Patient's spouse is already associated to another patient")]
    spouse_associated_to_another_patient,
    /// <summary>
    /// The father and mother checks (40 to 43) compare the referenced patient's gender and birth
    /// date with those of the patient being created.
    /// </summary>
    [Description("Patient's father is not male gender")]
    father_not_male,
    [Description("Patient's father could not have been born after the patient")]
    father_born_after_patient,
    [Description("Patient's mother is not female gender")]
    mother_not_female,
    [Description("Patient's mother could not have been born after the patient")]
    mother_born_after_patient,
    /// <summary>
    /// Birthplace rules mirror the address chain one level higher: country, district, county,
    /// parish. Codes 44 to 52 cover a missing entry, a missing parent level and a level outside its
    /// parent.
    /// </summary>
    [Description("County of birth doesn't exist")]
    invalid_birth_county,
    [Description("County of birth requires the associated district of birth to be filled")]
    birth_county_requires_birth_district,
    [Description("Parish of birth doesn't exist")]
    invalid_birth_parish,
    [Description("Parish of birth requires the associated county of birth to be filled")]
    birth_parish_requires_birth_county,
    [Description("District of birth doesn't exist")]
    invalid_birth_district,
    [Description("County of birth does not belong to the indicated district of birth")]
    birth_county_does_not_belong_to_birth_district,
    [Description("Parish of birth does not belong to the indicated county of birth")]
    birth_parish_does_not_belong_to_birth_county,
    [Description("District of birth requires the associated country of birth to be filled")]
    birth_district_requires_birth_country,
    [Description("District of birth does not belong to the indicated country of birth")]
    birth_district_does_not_belong_to_birth_country,
}
