/*
 * Error returned when the category given for event motives is invalid.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetEventMotives
{
    public enum GetEventMotivesQueryErrorCode
    {
        invalid_category,
    }
}
