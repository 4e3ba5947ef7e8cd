/*
 * Holds the "ds."-prefixed policy names as constants; because they are compile-time literals, they
 * can appear in attribute arguments and are inlined into the code that uses them.
 */
namespace SeldeZo.API.Helpers.Authorization
{
    public static class DSPolicy
    {
        public const string HealthProfessional_Read = "ds.healthProfessional.read";
        public const string Organization_Read = "ds.organization.read";
        public const string Patient_Manage = "ds.patient.manage";
        public const string Billing_Claims = "ds.billing.claims";
        public const string Apps_AppUsers_Manage = "ds.apps.appusers.manage";
    }
}
