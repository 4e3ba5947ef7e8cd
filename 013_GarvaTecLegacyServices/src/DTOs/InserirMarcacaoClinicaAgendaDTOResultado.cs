using System.Collections.Generic;
using GarvaTec.LegacyServices.AgendaBService;

namespace GarvaTec.LegacyServices.DTOs
{
    /// <summary>
    /// Result of booking an appointment: Id is the new appointment key, null when it is not known.
    /// </summary>
    public class InserirMarcacaoClinicaAgendaDTOResultado
    {
        public long? Id { get; set; }
        public bool Success { get; set; }
        public List<InvalidAgendaRule> ValidationResults { get; set; }
    }
}
