/*
 * Lists the health professional query failures: unknown_error is 0 and not_found is 1.
 */
namespace SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional
{
    public enum GetHealthProfessionalQueryErrorCode
    {
        unknown_error,
        not_found
    }
}
