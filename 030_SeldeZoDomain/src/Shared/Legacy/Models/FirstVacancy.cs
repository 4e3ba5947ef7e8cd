/*
 * A schedule owner's free slot, given by start time and duration, set by the constructor but still
 * publicly settable afterwards.
 */
using System;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class FirstVacancy
    {
        public FirstVacancy(Guid pkScheduleOwner, DateTime dateTime, int duration)
        {
            PkScheduleOwner = pkScheduleOwner;
            DateTime = dateTime;
            Duration = duration;
        }

        public Guid PkScheduleOwner { get; set; }
        
        public DateTime DateTime { get; set; }

        public int Duration { get; set; }
    }
}
