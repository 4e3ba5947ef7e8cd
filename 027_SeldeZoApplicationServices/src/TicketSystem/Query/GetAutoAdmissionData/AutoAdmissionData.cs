/*
 * The result of the auto-admission query: patient and schedule names, up to three clinical
 * procedure names, and flags for whether more procedures exist. A default instance has
 * HasAutomaticAdmission false and means admission doesn't apply.
 */
namespace SeldeZo.Application.Services.TicketSystem.Query.GetAutoAdmissionData
{
    public class AutoAdmissionData
    {
        public bool HasAutomaticAdmission { get; set; }

        public string PatientName { get; set; }
        
        public string ScheduleName { get; set; }

        public string ClinicalProcedure1 { get; set; }

        public bool VisibleClinicalProcedure1 { get; set; }

        public string ClinicalProcedure2 { get; set; }

        public bool VisibleClinicalProcedure2 { get; set; }

        public string ClinicalProcedure3 { get; set; }

        public bool VisibleClinicalProcedure3 { get; set; }

        /// <summary>
        /// Set when the appointment has more than three procedures, whose extra names are not
        /// carried.
        /// </summary>
        public bool ExistExtraClinicalProcedure { get; set; }
    }
}
