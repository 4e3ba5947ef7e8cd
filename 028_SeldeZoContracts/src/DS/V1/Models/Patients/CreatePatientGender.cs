/*
 * Patient gender values whose numbers, FEMALE 0 and MALE 1, match the shared Gender enum.
 */
namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    public enum CreatePatientGender
    {
        FEMALE = 0,
        MALE = 1
 
    };
}
