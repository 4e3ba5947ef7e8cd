/*
 * Single failure code for creating a patient absent record, reporting a duplicate, with value 0.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.Absent.Command.CreatePatientAbsent
{
    public enum CreatePatientAbsentCommandErrorCode
    {
        duplicated_absent
    }
}
