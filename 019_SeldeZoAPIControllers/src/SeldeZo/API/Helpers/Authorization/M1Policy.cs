/*
 * Holds the "m1."-prefixed policy names as string constants, grouped by area under the header
 * comments.
 */
namespace SeldeZo.API.Helpers.Authorization
{
    //m1 -> m1.area.feature.access
    public static class M1Policy
    {
        /// <summary>
        /// These two are a bare prefix and a one-segment name, so they do not follow the
        /// area.feature.access pattern.
        /// </summary>
        public const string M1 = "m1";
        public const string AppUsers = "m1.appUsers";

        //scheduling
        public const string Scheduling_Teleconsultation = "m1.scheduling.teleconsultation";
        public const string Scheduling_Appointment = "m1.scheduling.appointment";

        //prescription
        public const string Prescription_ElectronicExams = "m1.prescription.electronicexams";

        //configuration
        public const string Configuration_Hemodialysis = "m1.configuration.hemodialisys";

        /// <summary>
        /// Policies match by exact string, and const values are inlined at compile time, so editing
        /// a literal needs every consuming assembly rebuilt.
        /// </summary>
        public const string Inpatient_Nursing = "m1.inpatient.nursing";
        public const string DayCareHospital_Hemodialysis = "m1.daycarehospital.hemodialysis";

        public const string Ticket_System = "m1.ticket.system";

        public const string Patients = "m1.patients";

        public const string Wall = "m1.wall";
    }
}
