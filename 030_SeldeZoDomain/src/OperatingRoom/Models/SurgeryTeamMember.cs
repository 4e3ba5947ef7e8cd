/*
 * Member of a surgery team, linking a health professional, their role and an optional specialty;
 * all properties are publicly settable.
 */
using System;

namespace SeldeZo.Domain.OperatingRoom.Models
{
    public class SurgeryTeamMember
    {
        public Guid TeamMemberPk { get; set; }
        public int HealthProfessionalRoleId { get; set; }
        public int HealthProfessionalId { get; set; }
        public int? HealthProfessionalSpecialtyId { get; set; }
    }
}
