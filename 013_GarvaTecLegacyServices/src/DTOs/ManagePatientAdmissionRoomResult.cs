/*
 * Two optional Guid keys: an appointment and an urgency episode.
 */
using System;

namespace GarvaTec.LegacyServices.DTOs
{
    public class ManagePatientAdmissionRoomResult
    {
        public Guid? PkAppointment { get; set; }
        public Guid? PkUrgencyEpisode { get; set; }
    }
}
