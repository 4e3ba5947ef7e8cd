/*
 * Holds the older, unprefixed policy names such as "patient.read", grouped by area in regions. Any
 * reference to the class draws a compiler obsolete warning, not an error, and the warning points
 * to M1Policy or MobilePolicy as the replacement.
 */
namespace SeldeZo.API.Helpers.Authorization
{
    [System.Obsolete("Replace by M1Policy or MobilePolicy")]
    public static class ObsoletePolicy
    {
        /// <summary>
        /// App, App_Version and App_Inpatient share the "app" root, while Extension, Kiosk and
        /// Administrator below are single-segment names.
        /// </summary>
        public const string App = "app";
        public const string App_Version = "app.version";
        public const string App_Inpatient = "app.inpatient";

        #region Financial Entity
        public const string Billing_FinancialEntity_Read = "billing.financialEntity.read";
        #endregion

        #region Health Plan
        public const string Billing_HealthPlan_Read = "billing.healthPlan.read";
        #endregion

        #region Edi
        public const string Billing_Edi_manage = "billing.edi.manage";
        public const string Billing_Edi_read = "billing.edi.read";
        #endregion

        #region Health Professional
        public const string HealthProfessional_Manage = "healthProfessional.manage";
        /// <summary>
        /// Switching to a newer class changes the string that is checked: HealthProfessional_Read
        /// is "healthProfessional.read" here but "mobile.healthProfessional.read" in MobilePolicy,
        /// so a policy registered under one name does not satisfy the other.
        /// </summary>
        public const string HealthProfessional_Read = "healthProfessional.read";
        public const string HealthProfessional_Fee = "healthProfessional.fee";
        #endregion

        #region Organization
        public const string Organization_PartnerOrganization = "organization.partnerOrganization";
        public const string Organization_Read = "organization.read";
        #endregion

        #region Extension
        public const string Extension = "extension";
        #endregion

        #region Inpatient
        public const string Inpatient_Nursing = "inpatient.nursing";
        public const string Inpatient_Patient = "inpatient.patient";
        public const string Inpatient_Professional = "inpatient.professional";
        #endregion

        #region Kiosk
        public const string Kiosk = "kiosk";
        #endregion

        #region Patient
        public const string Patient_Manage = "patient.manage";
        public const string Patient_Read = "patient.read";
        public const string Patient_Medication = "patient.medication";
        #endregion

        #region Scheduling
        public const string Scheduling_Appointment = "scheduling.appointment";
        public const string Scheduling_Teleconsultation = "scheduling.teleconsultation";
        /// <summary>
        /// Scheduling_WaitingRoom has no same-named member in M1Policy or MobilePolicy, and neither
        /// do OperatingRoom_Surgery, Administrator and PatientCustomForms_manage below.
        /// </summary>
        public const string Scheduling_WaitingRoom = "scheduling.waitingRoom";
        #endregion

        public const string OperatingRoom_Surgery = "operatingRoom.surgery";

        public const string Administrator = "administrator";

        public const string PatientCustomForms_manage = "patientCustomForms.manage";
    }
}
