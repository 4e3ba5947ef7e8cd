/*
 * Schedule owner as returned by the by-app-user listing: identifiers, name and title fields,
 * owning organization and owner type. It implements IMapFrom for the legacy ScheduleOwner, and the
 * handler maps the legacy list into this type with AutoMapper.
 */
using AutoMapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Scheduling.Models.Enums;
using System;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnersByAppUser
{
    public class ScheduleOwner : IMapFrom<Domain.Shared.Legacy.Models.ScheduleOwner>
    {
        public int Id { get; set; }
        public Guid Pk { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string FullName { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public ScheduleOwnerType ScheduleOwnerType { get; set; }
    }
}
