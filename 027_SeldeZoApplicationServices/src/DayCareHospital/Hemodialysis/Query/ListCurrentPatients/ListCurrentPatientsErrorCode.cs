
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListCurrentPatients
{
    public enum ListCurrentPatientsErrorCode
    {
        unknown_error,
        /// <summary>
        /// Has the value 1, for an organization access failure, kept apart from an unknown
        /// organization at 2.
        /// </summary>
        user_without_accesss_to_organization,
        invalid_organization
    }
}
