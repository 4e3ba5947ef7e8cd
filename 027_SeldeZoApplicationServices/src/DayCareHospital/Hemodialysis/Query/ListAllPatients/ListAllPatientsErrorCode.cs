/*
 * Lists the all-patients list failures: invalid_organization is 1 and invalid_startDate is 2.
 */
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListAllPatients
{
    public enum ListAllPatientsErrorCode
    {
        unknown_error,
        invalid_organization,
        invalid_startDate
    }
}
