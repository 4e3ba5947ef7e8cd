/*
 * Holds the "mobile."-prefixed policy names as string constants. Several member names also appear
 * in the ds., m1. and public. classes, but their values differ by prefix, so the class a caller
 * uses decides which policy is checked.
 */
namespace SeldeZo.API.Helpers.Authorization
{
    //mobile -> mobile.area.feature.access
    public static class MobilePolicy
    {
        public const string App = "mobile.app";
        public const string Billing_Claims = "mobile.billing.claims";
        public const string HealthProfessional_Read = "mobile.healthProfessional.read";

        //scheduling
        public const string Scheduling_Appointment = "mobile.scheduling.appointment";
        public const string Scheduling_Teleconsultation = "mobile.scheduling.teleconsultation";

        public const string SystemLists = "mobile.systemLists";

        //prescriptions
        public const string Prescriptions_Medication = "mobile.prescriptions.medication";

        public const string Patient_Read = "mobile.patients.read";

        public const string Inpatient_Patient = "mobile.inpatient.patient";
        public const string Inpatient_Organization = "mobile.inpatient.organization";

        public const string Biometrics = "mobile.biometrics";

        /// <summary>
        /// This is the bare prefix itself, with no area or feature segment.
        /// </summary>
        public const string Mobile = "mobile";
    }
}
