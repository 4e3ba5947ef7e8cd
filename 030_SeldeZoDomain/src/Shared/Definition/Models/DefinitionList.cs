namespace SeldeZo.Domain.Shared.Definition.Models
{
    /// <summary>
    /// Definition ids read by the teleconsultation check-in jobs (M1ORGANIZATION.SpGetDefinitionValue).
    /// </summary>
    public enum DefinitionList
    {
        /// <summary>
        /// Hours before the start from which the advance check-in is sent. Its id is not among the
        /// ids this code names; -1 matches no definition row, so the job's default (12) applies.
        /// </summary>
        TeleconsultationAdvanceCheckinTimeHours = -1,

        /// <summary>
        /// Advance time for the patient to check in ("Tempo mínimo (antecedência) para o Utente
        /// fazer o check-in").
        /// </summary>
        TeleconsultationAdvanceCheckinTimePatient = 65802,

        /// <summary>
        /// Advance time of the second check-in communication ("Tempo mínimo (antecedência) para o
        /// profissional via secundária fazer o Check-In").
        /// </summary>
        TeleconsultationAdvanceCheckinTimeAlert = 65810
    }
}
