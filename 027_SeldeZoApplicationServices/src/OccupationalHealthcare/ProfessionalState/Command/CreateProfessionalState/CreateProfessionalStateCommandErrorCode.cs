/*
 * Single failure code for creating a professional state when its code is duplicated.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalState.Command.CreateProfessionalState
{
    public enum CreateProfessionalStateCommandErrorCode
    {
        duplicated_code
    }
}
