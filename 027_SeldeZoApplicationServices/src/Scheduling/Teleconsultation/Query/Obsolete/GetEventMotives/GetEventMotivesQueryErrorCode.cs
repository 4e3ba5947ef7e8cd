/*
 * Older copy of the event motives error; its only code is an invalid category.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEventMotives
{
    public enum GetEventMotivesQueryErrorCode
    {
        invalid_category,
    }
}
