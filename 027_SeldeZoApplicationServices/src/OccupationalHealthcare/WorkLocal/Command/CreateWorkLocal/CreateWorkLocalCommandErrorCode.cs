/*
 * Single failure code for creating a work local when its code is duplicated.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.WorkLocal.Command.CreateWorkLocal
{
    public enum CreateWorkLocalCommandErrorCode
    {
        duplicated_code
    }
}
