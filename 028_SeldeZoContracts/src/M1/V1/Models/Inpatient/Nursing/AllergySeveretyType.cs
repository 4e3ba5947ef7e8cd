
/*
 * Lists allergy severity levels, with no attributes. Mild is 0 and Severe is 1.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public enum AllergySeveretyType
    {

        Mild,
        Severe

    }
}
