/*
 * Holds the "public."-prefixed policy names as string constants; PatientClinicalHistory_Read nests
 * a fourth segment under "public.patient".
 */
namespace SeldeZo.API.Helpers.Authorization
{
    public static class PublicPolicy
    {
        public const string Patient_Read = "public.patient.read";
        public const string Patient_Manage = "public.patient.manage";
        public const string Organization_Read = "public.organization.read";
        public const string Scheduling_Appointment = "public.scheduling.appointment";
        public const string Communication_Sms = "public.communication.sms";
        public const string Communication_Email = "public.communication.email";
        /// <summary>
        /// This value ends in the singular "claim", while DSPolicy and MobilePolicy use "claims",
        /// and policies match on the exact literal.
        /// </summary>
        public const string Billing_Claims = "public.billing.claim";
        public const string HealthProfessional_Read = "public.healthProfessional.read";
        public const string Apps_AppUsers_Manage = "public.apps.appusers.manage";
        public const string Media = "public.media";
        public const string PatientClinicalHistory_Read = "public.patient.clinicalHistory.read";
    }
}
