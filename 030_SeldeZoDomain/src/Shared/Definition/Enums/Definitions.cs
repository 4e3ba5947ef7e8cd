namespace SeldeZo.Domain.Shared.Definition.Enums
{
    /// <summary>
    /// Definition ids read by the teleconsultation jobs (M1ORGANIZATION.SpGetDefinitionValue).
    /// </summary>
    public enum Definitions
    {
        /// <summary>
        /// Minutes before the start from which a confirmed patient is admitted to the waiting room.
        /// Its id is not among the ids this code names; -1 matches no definition row, so the
        /// job's default (15) applies.
        /// </summary>
        ADVANCE_TIME_TELECONSULTATION = -1,

        /// <summary>
        /// Time limit for the patient to check in ("Tempo limite para o utente fazer o Check-In").
        /// </summary>
        TIME_EXPIRED_TELECONSULTATION = 65811
    }
}
