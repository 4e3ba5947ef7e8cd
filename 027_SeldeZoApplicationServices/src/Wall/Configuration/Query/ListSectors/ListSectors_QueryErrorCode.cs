/*
 * Defines sector list kinds with fixed values 0 to 7, where none is 0, and the error codes for
 * listing sectors.
 */
namespace SeldeZo.Application.Services.Wall.Configuration.Query.ListSectors
{
    public enum ListType
    {
        none = 0,
        inpatient = 1,
        operation_block = 2,
        urgency = 3,
        pharmacy = 4,
        treatment_room = 5,
        oncology_day_hospital = 6,
        hemodialysis_day_hospital = 7,
    }
    /// <summary>
    /// The first member, invalid_organization, is 0 and the default, not unknown_error.
    /// </summary>
    public enum ListSectorsQueryErrorCode
    {
        invalid_organization,
        invalid_list_type,
        unknown_error,
    }
}
