/*
 * Series shape filled by ListTicketSeriesQueryHandler, with the slot types merged into it.
 * TicketSystemId is nullable because common series have no kiosk row in the left join. IsMainSerie
 * is a plain bool because the SQL replaces null with 0. ParentId comes from the self-join on the
 * parent series.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Kiosk.Query.Obsolete.ListTicketSeries
{
    public class TicketSerie
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int OrganizationId { get; set; }

        public int? TicketSystemId { get; set; }

        public string Tag { get; set; }
        public bool IsMainSerie { get; set; }
        public int? Tolerance { get; set; }
        public int? Advance { get; set; }
        public int? OrderNumber { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool? AllowAppointmentSearch { get; set; }
        public bool? RequirePatientIdentification { get; set; }
        public bool? IsPrioritySerie { get; set; }
        public int? ParentId { get; set; }

        /// <summary>
        /// The handler sets this to a new list on the first row of each series.
        /// </summary>
        public List<TicketSerieSlot> TicketSerieSlots { get; set; }
    }
}
