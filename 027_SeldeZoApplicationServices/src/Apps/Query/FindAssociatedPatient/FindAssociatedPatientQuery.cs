/*
 * Defines the request to find the one patient linked to an app user, and the patient shape
 * returned for it. The handler fills that shape either from a stored pairing or from candidates
 * found through the app user service, then sets IsPaired.
 */
using System;
using API.Services.Responses;
using SeldeZo.Application.Services.Apps.Common.Models.Obsolete;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Shared.Models.Enums;
using MediatR;
using AutoMapper;

namespace SeldeZo.Application.Services.Apps.Query.FindAssociatedPatient
{
    public class FindAssociatedPatientQuery : IRequest<ServiceResponse<AppUserAssociatedPatient>>
    {
        public int AppUserId { get; set; }
        public long InsertUser { get; }
        /// <summary>
        /// When set and different from AppUserId, the handler refuses the request, so a signed-in
        /// app user can only query itself. Null skips that check.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }

        public FindAssociatedPatientQuery(int appUserId, long insertUser, int? authenticatedAppUserId)
        {
            AppUserId = appUserId;
            InsertUser = insertUser;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }

    public class AppUserAssociatedPatient : IMapFrom<AppUserAssociatedPatientObsolete>
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public string Name { get; set; }
        public DateTime DateOfBirth { get; set; }
        public Gender Gender { get; set; }
        public bool IsPaired { get; set; }
    }
}
