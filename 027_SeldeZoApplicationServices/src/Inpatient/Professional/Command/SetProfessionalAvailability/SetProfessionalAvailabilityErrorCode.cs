/*
 * Lists the failure codes the availability-setting command can report; unknown_error comes first,
 * so it has value 0 and is the enum's default.
 */
namespace SeldeZo.Application.Services.Inpatient.Professional.Command.SetProfessionalAvailability
{
    public enum SetProfessionalAvailabilityErrorCode
    {
        unknown_error,
        invalid_inpatient_area
    }
}
