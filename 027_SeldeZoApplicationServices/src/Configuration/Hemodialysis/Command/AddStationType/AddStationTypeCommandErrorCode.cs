/*
 * Lists the station type creation failures; there is no invalid_name member, so
 * name_already_exists is 2.
 */
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.AddStationType
{
    public enum AddStationTypeCommandErrorCode
    {
        unknown_error,
        invalid_organization,
        name_already_exists
    }
}
