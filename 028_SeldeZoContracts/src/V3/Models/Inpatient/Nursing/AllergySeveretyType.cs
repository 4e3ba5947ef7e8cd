/*
 * Two allergy severities. Mild is 0 and so is the enum default.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    public enum AllergySeveretyType
    {
        Mild = 0,
        Severe = 1    
    }
}
