/*
 * invalid_person is 0 and the default; error_check_out is 1.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CheckOutPerson
{
    public enum CheckOutPersonCommandErrorCode
    {
        invalid_person,
        error_check_out
    }
}
