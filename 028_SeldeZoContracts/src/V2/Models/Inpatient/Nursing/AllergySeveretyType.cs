/*
 * Allergy severity with two values: Mild (0, the default) and Severe (1).
 */
namespace SeldeZo.Contracts.V2.Models.Inpatient.Nursing
{
    public enum AllergySeveretyType
    {
        Mild,
        Severe
    }
}
