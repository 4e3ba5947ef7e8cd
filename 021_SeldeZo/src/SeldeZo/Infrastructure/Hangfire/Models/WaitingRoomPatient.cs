/*
 * Plain data holder giving a waiting-room patient's schedule key and order number.
 */
using System;

namespace SeldeZo.Infrastructure.Hangfire.Models
{
    public class WaitingRoomPatient
    {
        public Guid WaitingRoomPatientPk { get; set; }
        public Guid SchedulePk { get; set; }
        public short OrderNumber { get; set; }
    }
}
