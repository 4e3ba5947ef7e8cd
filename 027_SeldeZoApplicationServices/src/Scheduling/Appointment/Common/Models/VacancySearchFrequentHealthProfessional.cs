/*
 * Holds one schedule owner found by a frequent-professional vacancy search, with the organization,
 * specialty and clinical procedure the entry applies to.
 */
using System;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Common.Models
{
    public class VacancySearchFrequentHealthProfessional
    {
        public int ScheduleOwnerId { get; set; }
        public Guid ScheduleOwnerPk { get; set; }
        public string ScheduleOwnerName { get; set; }
        public string ScheduleOwnerTitle { get; set; }
        public string ScheduleOwnerFullName { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public int SpecialtyId { get; set; }
        public string SpecialtyName { get; set; }
        public int ClinicalProcedureId { get; set; }
    }
}
