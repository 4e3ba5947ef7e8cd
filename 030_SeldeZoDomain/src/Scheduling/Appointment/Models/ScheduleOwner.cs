/*
 * Owner of an appointment schedule, typed by ScheduleOwnerType and bound to an organization by
 * key; only Pk is closed to outside writes.
 */
using System;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;

namespace SeldeZo.Domain.Scheduling.Appointment.Models
{
    public class ScheduleOwner
    {
        public Guid Pk { get; private set; }
        public string Name { get; set; }
        public ScheduleOwnerType ScheduleOwnerType { get; set; }
        public Guid PkOrganization { get; set; }

        public ScheduleOwner()
        {
        }
    }
}
