/*
 * Failure codes for registering a new patient, explicitly numbered 0 to 41, each with a readable
 * Description. Because the numbers are written out, inserting a member mid-list doesn't renumber
 * the ones after it; a new reason would take 42. The codes fall into groups: unknown reference
 * data, missing required fields, values another patient already holds, format checks that depend
 * on installation settings, address hierarchy checks, and rules about the spouse, father and
 * mother.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration;

public enum CreatePatientErrorCode
{
	[Description("Something unexpected occurred")]
	unknown_error = 0,

	/// <summary>
	/// This code is for a process number that is given but already taken. A missing process number
	/// is required_process_number (20).
	/// </summary>
	[Description("Process number already exists")]
	duplicated_process_number = 1,

	[Description("Organization doesn't exist or is inaccessible")]
	invalid_organization = 2,

	[Description("Nationality doesn't exist")]
	invalid_nationality = 3,

	[Description("Country of birth doesn't exist")]
	invalid_country_of_birth = 4,

	[Description("Marital status doesn't exist")]
	invalid_marital_status = 5,

	[Description("County doesn't exist")]
	invalid_county = 6,

	[Description("Parish doesn't exist")]
	invalid_parish = 7,

	[Description("District doesn't exist")]
	invalid_district = 8,

	[Description("Education level doesn't exist")]
	invalid_education_level = 9,

	[Description("Tax number country doesn't exist")]
	invalid_tax_number_country = 10,

	[Description("Identity document type doesn't exist")]
	invalid_identity_document_type = 11,

	[Description("Health plan doesn't exist")]
	invalid_health_plan = 12,

	[Description("Financial entity doesn't exist")]
	invalid_financial_entity = 13,

	/// <summary>
	/// The tax number is checked against its country. A missing country is the separate
	/// required_tax_number_country (15).
	/// </summary>
	[Description("Tax number is not valid for the specified country")]
	invalid_tax_number = 14,

	[Description("Tax number country is required")]
	required_tax_number_country = 15,

	[Description("Date of birth cannot be after current date")]
	invalid_date_of_birth = 16,

	[Description("Tax number is already associated to another patient")]
	duplicated_tax_number = 17,

	[Description("Identity document number is already associated to another patient")]
	duplicated_identity_document = 18,

	[Description("National health service number is already associated to another patient")]
	duplicated_national_health_service_number = 19,

	[Description("Process number is required")]
	required_process_number = 20,

	[Description("Health plan start date cannot be after end date")]
	invalid_health_plan_date = 21,

	[Description("Email address is invalid")]
	invalid_email_address = 22,

	/// <summary>
	/// Codes 23 to 25 depend on installation settings, so the same postal code or phone can pass on
	/// one installation and fail on another.
	/// </summary>
	[Description("Postal code is invalid according to the installation settings")]
	invalid_postal_code = 23,

	[Description("Mobile phone is invalid according to the installation settings")]
	invalid_mobile_phone = 24,

	[Description("Phone is invalid according to the installation settings")]
	invalid_phone = 25,

	/// <summary>
	/// Codes 26 to 29 form a chain: a parish needs its county, a county needs its district, and
	/// each must belong to the level above it.
	/// </summary>
	[Description("County requires the associated district to be filled")]
	county_requires_district = 26,

	[Description("Parish requires the associated county to be filled")]
	parish_requires_county = 27,

	[Description("County does not belong to the indicated district")]
	county_does_not_belong_to_district = 28,

	[Description("Parish does not belong to the indicated county")]
	parish_does_not_belong_to_county = 29,

	[Description("Registration type doesn't exist")]
	invalid_registration_type = 30,

	/// <summary>
	/// Codes 31 to 33 apply to each relative in turn: a relative is given either by identifier or
	/// by name, never both.
	/// </summary>
	[Description("Name and identifier of the patient's spouse cannot both be filled")]
	spouse_id_and_name_filled = 31,

	[Description("Name and identifier of the patient's father cannot both be filled")]
	father_id_and_name_filled = 32,

	[Description("Name and identifier of the patient's mother cannot both be filled")]
	mother_id_and_name_filled = 33,

	/// <summary>
	/// Codes 34 to 36 share one Description, so only the member name tells which relative wasn't
	/// found.
	/// </summary>
	[Description("Patient doesn't exist or is inaccessible")]
	invalid_spouse = 34,

	[Description("Patient doesn't exist or is inaccessible")]
	invalid_father = 35,

	[Description("Patient doesn't exist or is inaccessible")]
	invalid_mother = 36,

	[Description("Patient's spouse is already associated to another patient")]
	spouse_associated_to_another_patient = 37,

	/// <summary>
	/// Codes 38 to 41 check the linked parent's gender and that the parent wasn't born after the
	/// patient.
	/// </summary>
	[Description("Patient's father is not male gender")]
	father_not_male = 38,

	[Description("Patient's father could not have been born after the patient")]
	father_born_after_patient = 39,

	[Description("Patient's mother is not female gender")]
	mother_not_female = 40,

	[Description("Patient's mother could not have been born after the patient")]
	mother_born_after_patient = 41,
}
