/*
 * invalid_person is 0 and the default; error_check_in is 1.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CheckInPerson
{
    public enum CheckInPersonCommandErrorCode
    {
        invalid_person,
        error_check_in
    }
}
