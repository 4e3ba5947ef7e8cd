/*
 * Result row for one specialty: id, code and name come from columns, while the handler fills
 * RoomIds.
 */
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtiesWithTeleconsultationsWaitingRooms
{
    public class SpecialtyWithTeleconsultationsWaitingRooms
    {
        public int SpecialtyId { get; set; }

        public string SpecialtyCode { get; set; }

        public string SpecialtyName { get; set; }

        public List<int> RoomIds { get; set; }
    }
}
