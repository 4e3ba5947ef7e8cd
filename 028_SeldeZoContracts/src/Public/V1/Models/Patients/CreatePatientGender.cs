/*
 * Patient genders used at creation. FEMALE is 0, so a field of this type left unassigned reads as
 * FEMALE.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Patients;

public enum CreatePatientGender
{
    FEMALE,
    MALE,
}
