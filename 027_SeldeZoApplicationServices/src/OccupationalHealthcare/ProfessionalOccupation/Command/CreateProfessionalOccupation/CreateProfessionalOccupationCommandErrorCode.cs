/*
 * Single failure code for creating a professional occupation when its code is duplicated.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalOccupation.Command.CreateProfessionalOccupation
{
    public enum CreateProfessionalOccupationCommandErrorCode
    {
        duplicated_code
    }
}
