
/*
 * Short-backed kinds of occupational health service, numbered 1 to 6; zero, the default, is not a
 * member.
 */
namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    public enum OccupationalHealthType : short
    {
        InternalServices = 1,
        ExternalServices = 2,
        CommonOrSharedServices = 3,
        ActivitiesCarriedOutByTheEmployer= 4,
        ActivitiesCarriedOutByTheDesignatedWorker = 5,
        NationalOrRegionalHealthService = 6,
    }
}
