/*
 * Defines the application-level shape of a schedule owner, marked through IMapFrom as mappable
 * from the legacy domain ScheduleOwner model; it holds identifiers, display names, organization
 * and owner type.
 */
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Scheduling.Models.Enums;
using SeldeZo.Domain.Shared.Legacy.Models;
using System;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwners
{
	public class ScheduleOwner:IMapFrom<Domain.Shared.Legacy.Models.ScheduleOwner>
	{
		public int Id { get; set; }
		public Guid Pk { get; set; }
		public string Name { get; set; }
		public int OrganizationId { get; set; }
		public string OrganizationName { get; set; }
		public ScheduleOwnerType ScheduleOwnerType { get; set; }
	}
}
