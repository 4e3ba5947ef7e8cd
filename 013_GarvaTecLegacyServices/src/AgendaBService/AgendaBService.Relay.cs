// Members of the AgendaBService types that the relay reads and no piece declares.
namespace GarvaTec.LegacyServices.AgendaBService
{
    /// <summary>The reply to a booking: whether it was made, the rules it broke and the booking's data.</summary>
    public partial class ScheduleAppointmentResult {
        private bool successField;
        public bool Success { get { return this.successField; } set { this.successField = value; } }
        private InvalidAgendaRule[] validationResultsField;
        public InvalidAgendaRule[] ValidationResults { get { return this.validationResultsField; } set { this.validationResultsField = value; } }
        private DSMarcacoesAgendaTipo1 dSAppointmentField;
        public DSMarcacoesAgendaTipo1 DSAppointment { get { return this.dSAppointmentField; } set { this.dSAppointmentField = value; } }
    }

    public partial class DSMarcacoesAgendaTipo1 : System.Data.DataSet {
        /// <summary>The bookings table, as the data set carries it (null when absent).</summary>
        public System.Data.DataTable DTMarcacoesAgendaTipo1 { get { return this.Tables["DTMarcacoesAgendaTipo1"]; } }
    }
}
